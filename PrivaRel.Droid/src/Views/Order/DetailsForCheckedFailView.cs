/*
 * Shows the details of an order that failed checking, built on BaseOrderDetailsActivity. Once the
 * view model reports OriginOrderDetails, orders that are not image orders get a bottom bar. Its
 * determine button starts a video import, or an image import when the order has no report.
 * ToEditVideo and ToEditImage load the matching edit view model with the order id and report flag,
 * translate it into an intent, and start that activity.
 */
using System.Collections.Generic;
using Android.App;
using Android.OS;
using MvvmCross.Binding.Droid.BindingContext;
using PrivaRel.Core.ViewModels.Order;
using Android.Content.PM;
using PrivaRel.Droid.Views.Components;
using Android.Content;
using PrivaRel.Core.ViewModels.Import.Image;
using Cynovio.YanZhi.AppModel;
using Android.Widget;
using Android.Views;
using PrivaRel.Core.Controllers;
using MvvmCross.Plugins.Controllers;
using PrivaRel.Core.ViewModels.Import.Video;

namespace PrivaRel.Droid.Views.Order
{
    /// <summary>
    /// SingleTask keeps one instance of this activity in its task; starting it again brings that
    /// instance forward instead of creating a new one.
    /// </summary>
    [Activity(Label = "DetailsForCheckedFailView", LaunchMode= LaunchMode.SingleTask)]
    public class DetailsForCheckedFailView : BaseOrderDetailsActivity<DetailsForCheckedFailViewModel>
    {

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            ViewModel.PropertyChanged += (sender, e) =>
            {
                // Only this property change matters, because the bottom bar depends on the article
                // type, which is known once OriginOrderDetails is set.
                if (e.PropertyName == nameof(ViewModel.OriginOrderDetails))
                {
                    if (ViewModel.OriginOrderDetails.ArticleType == EnumArticleType.Image)
                    {
                        //图片订单不添加选图
                    }
                    else
                    {
                        SetBottom(PrivaRel.Droid.Resource.Layout.details_for_checkfail_bottom);
                        this.FindViewById<Button>(PrivaRel.Droid.Resource.Id.determine).Click += (s, ex) =>
                         {
                             if (ViewModel.OriginOrderDetails.ArticleType == EnumArticleType.Video)
                             {
                                 ImportMediaService.Instance.ImportVideo(this);
                             }
                             else
                             {
                                 // Reached for types that are neither Image nor Video; an order
                                 // that already has a report starts no import.
                                 if (!ViewModel.OriginOrderDetails.HasReport)
                                 {
                                     ImportMediaService.Instance.ImportImage(this);
                                 }
                             }
                         };
                    }
                }
            };

        }

        public override void ToEditVideo(string videoPath, IList<string> imageList)
        {
            // The edit view model is loaded through the view model's controller. That controller
            // must be a BaseController of this view model type, since the as cast yields null
            // otherwise. The anonymous object carries orderId and hasReport.
            var viewModel = ((this.ViewModel.Controller as BaseController<DetailsForCheckedFailViewModel>).LoadViewModel<PrivaRel.Core.ViewModels.Import.Video.EditViewModel>(new { orderId = ViewModel.OrderId.Value, hasReport = ViewModel.OriginOrderDetails.HasReport }));
            var request = MvvmCross.Platform.Mvx.Resolve<MvvmCross.Droid.Views.IMvxAndroidViewModelRequestTranslator>()
             .GetIntentWithKeyFor(viewModel);
            // The picked video path and image list travel as intent extras under these keys,
            // alongside the view model request.
            request.Item1.PutExtra("video_path", videoPath);
            request.Item1.PutStringArrayListExtra("image_list", imageList);
            StartActivity(request.Item1);
        }

        public override void ToEditImage(string urls)
        {
            // The picked image urls go as the urls parameter, so no extras are needed.
            var vm = ((this.ViewModel.Controller as BaseController<DetailsForCheckedFailViewModel>).LoadViewModel<PrivaRel.Core.ViewModels.Import.Image.EditViewModel>(new { orderId = ViewModel.OrderId.Value, hasReport = ViewModel.OriginOrderDetails.HasReport, urls }));
            var request = MvvmCross.Platform.Mvx.Resolve<MvvmCross.Droid.Views.IMvxAndroidViewModelRequestTranslator>()
             .GetIntentWithKeyFor(vm);
            StartActivity(request.Item1);
        }
    }
}
