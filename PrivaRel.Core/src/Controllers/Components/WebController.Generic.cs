/*
 * Drives a web page view model: it wires the header buttons, the share panel and a set of
 * delegates the page script can call, and vets the navigations the web view reports.
 * OnControllerInitialize must run first, since it creates the share view model that the delegate
 * wiring depends on. Navigation requests pass through OnNavigationUrlChanged. It either cancels a
 * request and acts natively, lets it load in place, or opens it in a new web page. IsTrustedHost
 * gates custom-scheme calls and off-site links by checking the page's source.
 */
using PrivaRel.Core.Services;
using PrivaRel.Core.ViewModels.Components;
using MvvmCross.Core.ViewModels;
using MvvmCross.Platform;
using Newtonsoft.Json;
using Cynovio.YanZhi.AppModel;
using System.Threading.Tasks;
using System.Linq;
using PrivaRel.Core.Helper;
using PrivaRel.Core.ViewModels.User;
using Cynovio.MvvmCross.Plugin.Dialogs;
using PrivaRel.Core.Models;
using System;
using System.Reflection;
using System.Collections.Generic;

namespace PrivaRel.Core.Controllers.Components
{
    public class WebController<TViewModel> : BaseController<TViewModel>
        where TViewModel : WebViewModel
    {
        protected override Task OnControllerInitialize()
        {
            if (ViewModel.WithShare)
            {
                ViewModel.Header.RightButton.Text.Value = "\uE634";
            }

            ViewModel.Header.RightButton.ClickCommand = new MvxCommand(() =>
            {
                if (ViewModel.Header.RightButton.Text.Value == "\uE634")
                {
                    ViewModel.ShareViewModel?.Show();
                }
                else if(ViewModel.Header.RightButton.Text.Value == "\uE663")
                {
                    Close();
                }
            });
            // Back steps through web history while there is any, and closes the page only once
            // none is left.
            ViewModel.Header.LeftButton.ClickCommand = new MvxCommand(() =>
            {
                if (ViewModel.CanGoBack.Value)
                {
                    ViewModel.GoBackCommand?.Execute();
                }
                else
                {
                    Close();
                }
            });
            ViewModel.ShareViewModel = LoadViewModel<ShareViewModel>();

            ViewModel.NavigationUrlChangedCommand = new MvxCommand<NavigationUrlChangedEventArgs>(OnNavigationUrlChanged);
            ViewModel.CanGoBack.Changed += (sneder, e) =>
            {
                ViewModel.Header.RightButton.Text.Value = ViewModel.CanGoBack.Value ? "\uE663" : (ViewModel.WithShare ? "\uE634" : "");
            };

            // Must stay after the share view model is loaded, because it binds ShareFunc to that
            // instance's Show.
            OnControllerInitializeExt();

            return base.OnControllerInitialize();
        }
        /// <summary>
        /// Checks run in order and the first match wins; setting args.Cancel stops the web view
        /// from loading the URL itself.
        /// </summary>
        protected virtual void OnNavigationUrlChanged(NavigationUrlChangedEventArgs args)
        {
            // Links to the two listed shopping domains open natively by their id query value;
            // without an id they fall through to the checks below.
            if (args.Url.Contains("taobao.com") || args.Url.Contains("tmall.com"))
            {
                args.Cancel = true;
                var id = HttpService.QueryParams(args.Url)["id"]?.FirstOrDefault();
                if (!string.IsNullOrWhiteSpace(id))
                {
                    Mvx.Resolve<IUmengAnalyticsService>().OnEvent("ID_005");
                    Mvx.Resolve<IAliTradeService>().ShowItemDetailPageAsync(id);
                    return;
                }
            }
            if (args.Url.StartsWith("tel:"))
            {
                args.Cancel = true;
                Mvx.Resolve<IAppService>().OpenUri(args.Url);
                return;
            }
            if (args.Url.ToLower().StartsWith("privarel://app.back"))
            {
                args.Cancel = true;
                Close();
                return;
            }
            var trustDomains = new List<string>
            {
                "privarel.com",
                "partner-platform.example",
                "partner-tools.example"
            };
            // Other custom-scheme links map to a view model. The URL's host is matched,
            // case-insensitively, against full type names in this assembly, and the query becomes
            // parameters. This happens only when the page currently shown came from a trusted
            // domain.
            if (args.Url.ToLower().StartsWith("privarel://"))
            {
                args.Cancel = true;
                if (!IsTrustedHost(ViewModel.Source.Value, trustDomains)) return;
                var viewModelName = HttpService.GetHostUrl(args.Url);
                var parameters = HttpService.QueryParams(args.Url).ToDictionary(x => x.Key, x => x.Value);
                var viewModelType = GetType().GetTypeInfo().Assembly.GetTypes().FirstOrDefault(t => t.FullName.ToLower().Contains(viewModelName.ToLower()));
                if (viewModelType == null) return;
                ShowViewModel(viewModelType, parameters);
            }

            // An http link is loaded in place, uncancelled, when neither it nor the current page
            // is on a trusted domain.
            if (args.Url.StartsWith("http") && !IsTrustedHost(args.Url, trustDomains)
                && !IsTrustedHost(ViewModel.Source.Value, trustDomains))
            {
                return;
            }
            // Remaining non-http schemes are blocked.
            if (!args.Url.StartsWith("http"))
            {
                args.Cancel = true;
                return;
            }
            // URLs the adapter can turn into a native view are handled there instead of loading.
            if (ViewModelAdapter.Instance.AdapterUrlToNativeView(args.Url))
            {
                args.Cancel = true;
                return;
            }

            // A _target=self marker keeps the load in the current page.
            if (args.Url.ToLower().Contains("_target=self"))
            {
                return;
            }

            // Anything else opens in a new web page, leaving this one where it was.
            args.Cancel = true;
            ShowViewModel<WebViewModel>(new { url = args.Url });
        }
        /// <summary>
        /// A host is trusted when it equals a listed domain or ends with a dot plus one:
        /// m.privarel.com passes, but xprivarel.com does not. Null, empty or unparsable URLs are
        /// untrusted.
        /// </summary>
        private static bool IsTrustedHost(string url, List<string> trustDomains)
        {
            if (string.IsNullOrEmpty(url)) return false;
            string host;
            try
            {
                host = new UriBuilder(url).Host.ToLower();
            }
            catch (UriFormatException)
            {
                return false;
            }
            return trustDomains.Exists(x => host == x || host.EndsWith("." + x));
        }
        protected void OnControllerInitializeExt()
        {
            ViewModel.UploadImageFunc = OnUploadImage;
            ViewModel.UploadVideoFunc = OnUploadVideo;
            ViewModel.GetDeviceInfoFunc = () => JsonConvert.SerializeObject(DeviceInfoModel.From(DeviceInfo));
            ViewModel.GetAppVersionFunc = () => Mvx.Resolve<IAppService>().Version;
            ViewModel.GetLoginUserIdFunc = () => AppGlobal.User.UserId;
            ViewModel.OpenUriFunc = Mvx.Resolve<IAppService>().OpenUri;
            ViewModel.ShareFunc = ViewModel.ShareViewModel.Show;
            ViewModel.LoginFunc = () => ShowViewModel<LoginViewModel>();
            ViewModel.StatusBarTipFunc = Mvx.Resolve<ITempService>().StatusBarTip;
            ViewModel.ToastFunc = (msg) => Dialog.Toast(msg);
        }
        /// <summary>
        /// Shows a cancellable progress dialog fed by upload progress and posts the local file as
        /// JPEG to targetApi, or to AppGlobal.UPLOADAPI when that is null. It returns the result's
        /// Obj, or empty text after a failed result.
        /// </summary>
        protected async Task<string> OnUploadImage(string localUrl, string targetApi)
        {
            var progress = Dialog.Progress("上传中...", cancelText: "取消", isAllowCancel: true);
            var ret = await HttpFileService.Upload(targetApi == null ? AppGlobal.UPLOADAPI : targetApi, localUrl, null, "image/jpeg", null, (p) =>
            {
                progress.PercentComplete = p;
            });

            progress.Hide();
            if (!CanGetDataFromResultBaseWithToastErrorMessage(ret)) return "";

            return ret.Obj;
        }
        /// <summary>
        /// Fetches an upload token first, then sends the file with it. The returned URL is passed
        /// on, and empty text comes back if the token call fails or no URL is returned, with the
        /// progress dialog hidden on every path.
        /// </summary>
        protected async Task<string> OnUploadVideo(string localUrl)
        {
            var progress = Dialog.Progress("上传中...", cancelText: "取消", isAllowCancel: true);
            var ret = await Api.Qiniu_UploadVideoToken();
            if (!CanGetDataFromResultBaseWithToastErrorMessage(ret)) 
            {
                progress.Hide();
                return "";
            }


            var url = await Mvx.Resolve<IQiniuService>().PutFileAsync(localUrl, ret.Obj, (p) =>
            {
                progress.PercentComplete = p;
            });
            progress.Hide();
            if (string.IsNullOrWhiteSpace(url))
            {
                Dialog.Toast("视频上传失败, 请重试");
                return "";
            }

            return url;
        }
    }
}
