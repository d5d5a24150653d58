/*
 * Shows order details with one activity per order state, all sharing one layout that
 * BaseOrderDetailsActivity sets up. The base OnCreate sets the content under the shared header and
 * caches the bottom container, the top layout and the appeal text view. Subclasses then add a
 * state-specific bottom bar with SetBottom, either straight away or once the view model raises
 * PropertyChanged for OriginOrderDetails. Take buttons start a video or image import based on the
 * article type. The commit screen overrides ToEditVideo and ToEditImage to open the matching edit
 * view model with the order ID and report flag.
 */
using Android.App;
using Android.OS;
using Android.Widget;
using PrivaRel.Droid;
using PrivaRel.Droid.Tools;
using MvvmCross.Binding.Droid.BindingContext;
using System.Collections.Generic;
using ZXing.Mobile;

namespace PrivaRel.Droid.Views.Order
{
    using PrivaRel.Core.ViewModels;
    using PrivaRel.Core.ViewModels.Order;
    using System.ComponentModel;
    using Android.Content.PM;
    using Cynovio.YanZhi.AppModel;
    using Views.Components;
    using MvvmCross.Platform;
    using MvvmCross.Droid.Views;
    using Android.Views;
    using PrivaRel.Core.Controllers;
    using PrivaRel.Droid.Controls;
    using PrivaRel.Core.Models;

    /// <summary>
    /// Base for every order detail screen; subclasses must call base.OnCreate first, because the
    /// layout fields below are only set by InitView.
    /// </summary>
    public class BaseOrderDetailsActivity<TViewModel> : BaseActivity<TViewModel>
        where TViewModel : BaseViewModel
    {
        /// <summary>
        /// Hidden until SetBottom makes it visible; it stays null until InitView runs.
        /// </summary>
        protected FrameLayout BottomRootLayout;
        protected LinearLayout TopLinearLayout;
        protected XTextView ApealeLayout;
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            this.SetContentWithHeader(Resource.Layout.order_details_view, Resource.Layout.public_header);
            InitView();
        }

        /// <summary>
        /// Each call appends another bound view to the container rather than replacing one, so two
        /// calls stack two bottom bars.
        /// </summary>
        protected void SetBottom(int ResId)
        {
            BottomRootLayout.Visibility = Android.Views.ViewStates.Visible;
            // The layout is inflated through the binding context with no parent, so its bindings
            // attach to this activity's view model.
            var view = ((IMvxAndroidBindingContext)BindingContext).BindingInflate(ResId, null);
            BottomRootLayout.AddView(view);
        }

        protected void InitView()
        {
            BottomRootLayout = FindViewById<FrameLayout>(Resource.Id.main_rootview);
            var BottomLinearLayout = FindViewById<LinearLayout>(Resource.Id.bottom_layout);
            TopLinearLayout = (LinearLayout)FindViewById(Resource.Id.top_layout);
            // Placing focus on the top layout when the screen opens keeps it off any input field
            // inside the details.
            TopLinearLayout.Focusable = true;
            TopLinearLayout.FocusableInTouchMode = true;
            TopLinearLayout.RequestFocus();
            // Hidden by default in this shared layout; only the commit screen makes it visible.
            ApealeLayout = ((XTextView)FindViewById(Resource.Id.txt_order_details_apealed));
        }
    }

    [Activity(Label = "DetailsForSupplierWaitTakeView", LaunchMode = LaunchMode.SingleTop)]
    public class DetailsForSupplierWaitTakeView : BaseOrderDetailsActivity<DetailsForSupplierWaitTakeViewModel>
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }
    }

    [Activity(Label = "DetailsForWaitTakeView", LaunchMode = LaunchMode.SingleTop)]
    public class DetailsForWaitTakeView : BaseOrderDetailsActivity<DetailsForWaitTakeViewModel>
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // The bottom bar is chosen only after the details arrive, because both checks read
            // OriginOrderDetails.
            this.ViewModel.PropertyChanged += ViewModel_PropertyChanged;
        }
        private void ViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Every OriginOrderDetails notification runs these checks again, and SetBottom appends
            // rather than replaces.
            if (e.PropertyName == "OriginOrderDetails")
            {
                if (ViewModel.OriginOrderDetails.ArticleType == EnumArticleType.Live)
                {
                    // A live order in the WAIT_USER_INIT_REPORT state gets both bottom layouts, since
                    // the two checks are independent.
                    this.SetBottom(Resource.Layout.order_details_view_wait_take_media);
                }
                if (ViewModel.OriginOrderDetails.State == EnumOrderState.WAIT_USER_INIT_REPORT)
                {
                    this.SetBottom(Resource.Layout.order_details_only_take_btn);
                    // btnTake can only be found after SetBottom has inflated the layout that holds
                    // it; for article types other than Video and Pic the click does nothing.
                    this.FindViewById<Button>(Resource.Id.btnTake).Click += (s, ex) =>
                    {
                        if (ViewModel.OriginOrderDetails.ArticleType == EnumArticleType.Video)
                        {
                            ImportMediaService.Instance.ImportVideo(this);
                        }
                        else if (ViewModel.OriginOrderDetails.ArticleType == EnumArticleType.Pic)
                        {
                            ImportMediaService.Instance.ImportImage(this);
                        }
                    };
                }
            }
        }
    }

    [Activity(Label = "DetailsForWaitPostbackView", LaunchMode = LaunchMode.SingleTop)]
    public class DetailsForWaitPostbackView : BaseOrderDetailsActivity<DetailsForWaitPostbackViewModel>
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // This bar depends on no loaded data, so it is added at once in OnCreate.
            this.SetBottom(Resource.Layout.order_details_only_postback_btn);
        }
    }

    [Activity(Label = "DetailsForWaitPayView", LaunchMode = LaunchMode.SingleTop)]
    public class DetailsForWaitPayView : BaseOrderDetailsActivity<DetailsForWaitPayViewModel>
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            this.SetBottom(Resource.Layout.order_details_only_pay_btn);
        }
    }

    [Activity(Label = "DetailsForWaitDeliverView", LaunchMode = LaunchMode.SingleTop)]
    public class DetailsForWaitDeliverView : BaseOrderDetailsActivity<DetailsForWaitDeliverViewModel>
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }
    }

    [Activity(Label = "DetailsForWaitCommitView", LaunchMode = LaunchMode.SingleTop)]
    public class DetailsForWaitCommitView : BaseOrderDetailsActivity<DetailsForWaitCommitViewModel>
    {
        public const int REQUEST_MEDIA_CHOOSE = 1001;
        private DetailsForWaitCommitViewModel Vm
        {
            get
            {
                // Reads the DataContext and yields null while it is not a
                // DetailsForWaitCommitViewModel.
                return this.DataContext as DetailsForWaitCommitViewModel;
            }
        }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            this.ViewModel.PropertyChanged += delegate (object sender, PropertyChangedEventArgs e)
            {
                if (e.PropertyName == "OriginOrderDetails")
                {
                    // Live orders get the media commit bar; every other type gets the take button
                    // and the visible appeal text.
                    if (Vm.OriginOrderDetails.ArticleType == EnumArticleType.Live)
                    {
                        SetBottom(Resource.Layout.order_details_view_wait_commit_media);
                    }
                    else
                    {
                        SetBottom(Resource.Layout.order_details_only_take_btn);
                        ApealeLayout.Visibility = ViewStates.Visible;
                        this.FindViewById<Button>(Resource.Id.btnTake).Click += (s, ex) =>
                        {
                            if (Vm.OriginOrderDetails.ArticleType == EnumArticleType.Video)
                            {
                                ImportMediaService.Instance.ImportVideo(this);
                            }
                            else if (Vm.OriginOrderDetails.ArticleType == EnumArticleType.Pic)
                            {
                                ImportMediaService.Instance.ImportImage(this);
                            }
                        };
                    }
                }
            };
        }

        /// <summary>
        /// Builds the video edit view model through the controller with the order ID and report
        /// flag, turns it into an intent, and adds the video path and image list as extras before
        /// starting it.
        /// </summary>
        public override void ToEditVideo(string videoPath, IList<string> imageList)
        {
            var editViewModel = (Vm.Controller as BaseController<DetailsForWaitCommitViewModel>).LoadViewModel<PrivaRel.Core.ViewModels.Import.Video.EditViewModel>(new
            {
                orderId = Vm.OrderId.Value,
                hasReport = Vm.OriginOrderDetails.HasReport,
            });
            // Item1 of the returned pair is the intent that is started.
            var intentResult = Mvx.Resolve<IMvxAndroidViewModelRequestTranslator>().GetIntentWithKeyFor(editViewModel);
            intentResult.Item1.PutExtra("video_path", videoPath);
            intentResult.Item1.PutStringArrayListExtra("image_list", imageList);
            StartActivity(intentResult.Item1);
        }

        /// <summary>
        /// Unlike the video path, the image URLs travel as a view model parameter rather than as an
        /// intent extra.
        /// </summary>
        public override void ToEditImage(string urls)
        {
            var editViewModel = (Vm.Controller as BaseController<DetailsForWaitCommitViewModel>).LoadViewModel<PrivaRel.Core.ViewModels.Import.Image.EditViewModel>(new
            {
                orderId = Vm.OrderId.Value,
                hasReport = Vm.OriginOrderDetails.HasReport,
                urls = urls
            });
            var intentResult = Mvx.Resolve<IMvxAndroidViewModelRequestTranslator>().GetIntentWithKeyFor(editViewModel);
            StartActivity(intentResult.Item1);
        }
    }

    [Activity(Label = "DetailsForWaitCheckView", LaunchMode = LaunchMode.SingleTop)]
    public class DetailsForWaitCheckView : BaseOrderDetailsActivity<DetailsForWaitCheckViewModel>
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }
    }

    [Activity(Label = "DetailsForTaskDoneView", LaunchMode = LaunchMode.SingleTop)]
    public class DetailsForTaskDoneView : BaseOrderDetailsActivity<DetailsForTaskDoneViewModel>
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }
    }

    [Activity(Label = "DetailsForTaskCloseView", LaunchMode = LaunchMode.SingleTop)]
    public class DetailsForTaskCloseView : BaseOrderDetailsActivity<DetailsForTaskCloseViewModel>
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            TopLinearLayout.SetBackgroundResource(Resource.Color.home_bg);
            Button btnresetorder = (Button)this.FindViewById(Resource.Id.btnRefreshStatus);
            // The refresh button shows only while the order is in CLOSED_TIMEOUT, checked again
            // whenever Status changes.
            this.ViewModel.Status.Changed += (a, b) =>
            {
                // Both states are compared as ints, and the check reads OriginOrderDetails at the
                // moment Status changes.
                if ((int)ViewModel.OriginOrderDetails.State == (int)EnumOrderState.CLOSED_TIMEOUT)
                {
                    btnresetorder.Visibility = ViewStates.Visible;
                }
                else
                {
                    btnresetorder.Visibility = ViewStates.Gone;
                }
            };
        }
    }
}
