/*
 * Sets up the About screen's view model when the controller initializes: the header title, a share
 * view model with fixed share data, and three commands. The praise command opens a store review
 * URI on phones and shows the share view model on other devices. The feedback command navigates to
 * the feedback screen, and the agreement command opens a web view at the protocol URL. The base
 * initialization is returned only after every assignment is made.
 */
using PrivaRel.Core.Helper;
using PrivaRel.Core.Services;
using PrivaRel.Core.ViewModels.Components;
using PrivaRel.Core.ViewModels.Settings;
using MvvmCross.Core.ViewModels;
using Cynovio.MvvmCross.Plugin.Dialogs;
using System.Threading.Tasks;
using MvvmCross.Platform;

namespace PrivaRel.Core.Controllers.Settings
{
    public class AboutController : BaseController<AboutViewModel>
    {
        protected override Task OnControllerInitialize()
        {
            ViewModel.Header.Title.Value = "关于美女时钟";

            ViewModel.ShareViewModel =
                LoadViewModel<ShareViewModel>();
            ViewModel.ShareViewModel.ShareData = new ShareData()
            {
                Url = "http://app.qq.com/#id=detail&appid=YOUR_QQ_APP_ID",
                CoverImgUrl = "http://i.gtimg.cn/open/app_icon/YOUR_QQ_APP_ID_100_m.png",
                Content = "追求美, 连接美",
                Title = "美女时钟",
                ShareMediaType= ShareMediaType.Image
            };

            ViewModel.ZanCommand =
                new MvxCommand(() =>
                {
                    // The device type is read each time the command runs, not once at
                    // initialization.
                    if (Cheesebaron.MvxPlugins.DeviceInfo.DeviceInfo.DeviceType ==
                        Cheesebaron.MvxPlugins.DeviceInfo.DeviceType.Phone)
                    {
                        Mvx.Resolve<IAppService>().OpenUri("itms-apps://itunes.apple.com/WebObjects/MZStore.woa/wa/viewContentsUserReviews?mt=8&onlyLatestVersion=true&pageNumber=0&sortOrdering=1&type=Purple+Software&id=YOUR_APP_STORE_ID");
                        // Returning here keeps phones from also opening the share view.
                        return;
                    }

                    ViewModel.ShareViewModel.Show();
                });

            ViewModel.CaoCommand =
                new MvxCommand(() =>
                {
                    ShowViewModel<FeedbackViewModel>();
                });

            ViewModel.AgreementCommand =
                new MvxCommand(() =>
                {
                    // The agreement page hides its share option because withShare is passed as
                    // false; the anonymous object's member names must match what the web view
                    // model reads.
                    ShowViewModel<WebViewModel>(new
                    {
                        url = UrlFactory.Protocol(),
                        withShare = false,
                    });
                });

            return base.OnControllerInitialize();
        }
    }
}
