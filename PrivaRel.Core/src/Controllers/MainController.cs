/*
 * Sets up the main tabbed screen. It loads five tab view models, sends signed-out users to login
 * for tabs from index 2 up, refreshes the message and mine tabs when they are selected, and feeds
 * the message badge from long-polling events. A splash advert is read from a cache entry that
 * joins the local file path, link and remote image URL with '|', and a background loop counts the
 * advert timer down once a second. OnDataLoad fetches the lead page in the background and, when
 * the first advert's image differs from the cached remote URL, downloads it and rewrites the cache
 * entry.
 */
using PrivaRel.Core.Helper;
using PrivaRel.Core.Services;
using PrivaRel.Core.SignalR;
using PrivaRel.Core.ViewModels;
using PrivaRel.Core.ViewModels.User;
using MvvmCross.Core.ViewModels;
using MvvmCross.Platform;
using MvvmCross.Plugins.Messenger;
using Cynovio.YanZhi.AppModel;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace PrivaRel.Core.Controllers
{
    public class MainController : BaseController<MainViewModel>
    {
        /// <summary>
        /// Cache key for the advert entry in the form localFile|link|remoteImageUrl, which
        /// OnDataLoad writes.
        /// </summary>
        private string cacheId = "PrivaRel.Core.Controllers.MainController_CacheAD";
        /// <summary>
        /// Remote URL of the cached advert, set only when the cached local file still exists.
        /// OnDataLoad compares against it to skip a repeat download.
        /// </summary>
        private string imageHttpUrl;
        private readonly IFileService fileService;

        public MainController(IFileService fileService)
        {
            this.fileService = fileService;
        }
        protected override Task OnControllerInitialize()
        {

            ViewModel.TabFaXian = LoadViewModel<ViewModels.FaXian.IndexViewModel>();
            ViewModel.TabHuoDong = LoadViewModel<ViewModels.HuoDong.IndexViewModel>();
            ViewModel.TabShoot = LoadViewModel<ViewModels.Shoot.IndexViewModel>();
            ViewModel.TabXiaoXi = LoadViewModel<ViewModels.XiaoXi.IndexViewModel>();
            ViewModel.TabMine = LoadViewModel<ViewModels.Mine.IndexViewModel>();
            // For example, with nobody signed in, selecting index 3 opens the login view and
            // rejects the switch, while indexes 0 and 1 stay open.
            ViewModel.CanChange = index =>
            {
                if (index >= 2 && !AppGlobal.User.IsAuthenticated)
                {
                    ShowViewModel<LoginViewModel>();
                    return false;
                }
                return true;
            };
            ViewModel.TabChangedCommand = new MvxCommand<int>(index =>
            {
                switch (index)
                {
                    case 3:
                        // Selecting the message tab clears its badge count before refreshing it.
                        ViewModel.XiaoXiCount.Value = 0;
                        ViewModel.TabXiaoXi.RefreshCommand?.Execute();
                        break;
                    case 4:
                        ViewModel.TabMine.RefreshCommand?.Execute();
                        break;
                }
            });

            // Does nothing unless the user is signed in on a phone. It then logs in with the user
            // id and the id's MD5 hash and does not await the returned task.
            ViewModel.InitOpenIMCommand = new MvxCommand(() =>
            {
                if (!AppGlobal.User.IsAuthenticated ||
                DeviceInfo.DeviceType != Cheesebaron.MvxPlugins.DeviceInfo.DeviceType.Phone)
                {
                    return;
                }
                var openIMService = Mvx.Resolve<IOpenIMService>();
                var security = Mvx.Resolve<ISecurityService>();
                openIMService.LoginAsync(AppGlobal.User.UserId.ToString(), security.MD5(AppGlobal.User.UserId.ToString()));
            });

            LongPollingCenter.MessageCountChangeEvent += (sender, e) =>
            {
                ViewModel.XiaoXiCount.Value = e.Count;
            };

            // A missing entry becomes an empty string, and Split then yields one empty element.
            // Length is therefore always at least 1, so the check really depends on
            // fileService.Exists. For example, "a.jpg|link|url" splits into three parts.
            string cacheStr = Cache.Get(cacheId) ?? "";
            var cacheSplit = cacheStr.Split('|');
            if (cacheSplit.Length >= 1 && fileService.Exists(cacheSplit[0]))
            {
                ViewModel.AD.Value = cacheSplit[0];
                ViewModel.ADTapCommand = new MvxCommand(() =>
                {
                    if (cacheSplit.Length >= 2)
                    {
                        // A tap navigates only when the entry has a link part. An entry holding
                        // just a path shows the image but ignores taps.
                        ViewModelAdapter.Instance.ShowViewModel(cacheSplit[1]);
                    }
                });
            }
            if (cacheSplit.Length >= 3 && fileService.Exists(cacheSplit[0]))
            {
                // Needs all three parts and the local file, so an entry whose file is gone leaves
                // imageHttpUrl null and makes OnDataLoad download again.
                imageHttpUrl = cacheSplit[2];
            }

            // Runs on its own task and lowers ADTimer each second until it is below zero. Starting
            // at 3, it shows 2, 1, 0, -1 and then stops.
            new Task(async () =>
            {
                while (true)
                {
                    await Task.Delay(1000);
                    if (ViewModel.ADTimer.Value < 0)
                    {
                        break;
                    }
                    ViewModel.ADTimer.Value--;
                }
            }).Start();

            Mvx.Resolve<IUmengAnalyticsService>().OnEvent("ID_000");

            return base.OnControllerInitialize();
        }

        protected override async Task OnDataLoad()
        {
            // The fetch runs on a separate task that is not awaited, so initialization and
            // ViewLoading do not wait for the network. Only the cache is updated here, so a new
            // advert appears on a later start.
            new Task(async () =>
            {
                var res = await Api.Common_Leadpage();
                if (!CanGetDataFromResultBaseWithToastErrorMessage(res))
                {
                    return;
                }
                var ads = res.Obj;
                var ad = ads?.FirstOrDefault();
                // An unchanged URL means the cached file is current. With no adverts and no cached
                // URL, both sides are null, so it returns here without touching the cache.
                if (ad?.Img == imageHttpUrl)
                {
                    return;
                }
                // A blank image clears the entry, so the next start shows no advert.
                if (string.IsNullOrWhiteSpace(ad?.Img))
                {
                    Cache.Set(cacheId, "");
                    return;
                }
                // The timestamp, accurate to the second, gives each download its own file name.
                string fileName = DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".jpg";
                string imageLocalFile = fileService.SaveImageToCache(fileName, ad.Img);
                Cache.Set(cacheId, $"{ imageLocalFile }|{ ad.Link }|{ ad.Img}");
            }).Start();
            await Task.Yield();
        }
    }
}
