/*
 * Supplies the share sheet. At initialization it builds the list of share options and hands the
 * view model the handlers for social sharing, the secondary media share, reporting and copying the
 * link. Each handler reads ShareData or ReportData from the view model at tap time, so those must
 * be set before the user taps. When content is missing, the handler shows a toast and does nothing
 * else.
 */
using Cheesebaron.MvxPlugins.DeviceInfo;
using PrivaRel.Core.Models.Share;
using PrivaRel.Core.Services;
using PrivaRel.Core.ViewModels.Components;
using MvvmCross.Core.ViewModels;
using MvvmCross.Platform;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace PrivaRel.Core.Controllers.Components
{
    public class ShareController : BaseController<ShareViewModel>
    {
        protected override Task OnControllerInitialize()
        {
            // Options are built once here, so client apps installed later are not reflected until
            // the controller is initialized again.
            this.ViewModel.ShareOptions = CreateDefaultShareOptions();
            this.ViewModel.ShareTapAction = OnUmengShareTap;
            this.ViewModel.MeipaiShareTapAction = OnMeiPaiShareTap;
            this.ViewModel.ReportTapAction = OnReportTap;
            this.ViewModel.CopyUrlTapAction = OnCopyUrl;
            return base.OnControllerInitialize();
        }

        /// <summary>
        /// Each option is constructed with the handler it invokes when tapped, so this list alone
        /// determines what each button does.
        /// </summary>
        public List<ShareOption> CreateDefaultShareOptions()
        {
            var options = new List<ShareOption>();
            // On phones an option is offered only when its client app reports as installed; other
            // device types get the full fixed list.
            if (this.DeviceInfo.DeviceType == Cheesebaron.MvxPlugins.DeviceInfo.DeviceType.Phone)
            {
                if (Mvx.Resolve<IUmengSocialService>().IsClientInstalled(SharePlatformType.WechatSession))
                    options.Add(new WechatSessionShareOption(this.OnUmengShareTap));
                if (Mvx.Resolve<IUmengSocialService>().IsClientInstalled(SharePlatformType.WechatSession))
                    options.Add(new WechatTimelineShareOption(this.OnUmengShareTap));
                if (Mvx.Resolve<IUmengSocialService>().IsClientInstalled(SharePlatformType.Sina))
                    options.Add(new SinaShareOption(this.OnUmengShareTap));
                if (Mvx.Resolve<IUmengSocialService>().IsClientInstalled(SharePlatformType.QQ))
                    options.Add(new QQShareOption(this.OnUmengShareTap));
                if (Mvx.Resolve<IUmengSocialService>().IsClientInstalled(SharePlatformType.QQ))
                    options.Add(new QzoneShareOption(this.OnUmengShareTap));
                // Copying the link needs no client app, so it is always offered.
                options.Add(new CopyUrlShareOption(this.OnCopyUrl));
            }
            else
            {
                options.AddRange(new List<ShareOption>()
                    {
                        new WechatSessionShareOption(this.OnUmengShareTap),
                        new WechatTimelineShareOption(this.OnUmengShareTap),
                        new SinaShareOption(this.OnUmengShareTap),
                        new QQShareOption(this.OnUmengShareTap),
                        new QzoneShareOption(this.OnUmengShareTap),
                        new CopyUrlShareOption(this.OnCopyUrl),
                    });
            }
            return options;
        }

        #region Tap

        /// <summary>
        /// This is async void, so the caller cannot await it; the callback is the only way to learn
        /// the outcome.
        /// </summary>
        public async void OnUmengShareTap(ShareOption option)
        {
            var data = ViewModel.ShareData;
            if (data == null)
            {
                Dialog.Toast("分享内容不能为空", true);
                return;
            }
            // option.Tag must be the exact name of a SharePlatformType member, or Enum.Parse
            // throws. Null fields are sent as empty strings. CompleteCallback gets the share's result.
            var done = await Mvx.Resolve<IUmengSocialService>().ShareAsync(new ShareData()
            {
                SharePlatformType = (SharePlatformType)Enum.Parse(typeof(SharePlatformType), option.Tag),
                Title = data.Title ?? "",
                Content = data.Content ?? "",
                CoverImgUrl = data.CoverImgUrl ?? "",
                Url = data.Url ?? "",
                ShareMediaType = data.ShareMediaType,
                MediaUrl = data.MediaUrl ?? "",
            });
            ViewModel.CompleteCallback?.Invoke(done);
        }

        /// <summary>
        /// Shares through the secondary media service using the same field mapping as the social
        /// share, but without the result callback.
        /// </summary>
        public void OnMeiPaiShareTap(ShareOption option)
        {
            var data = ViewModel.ShareData;
            // This path needs a media file, so a missing MediaUrl is rejected here as well as
            // missing data.
            if (data == null || data.MediaUrl == null)
            {
                Dialog.Toast("分享内容不能为空", true);
                return;
            }
            // The returned task is not awaited, and no completion callback is invoked for this
            // path.
            Mvx.Resolve<IMeipaiShareService>().ShareAsync(new ShareData()
            {
                SharePlatformType = (SharePlatformType)Enum.Parse(typeof(SharePlatformType), option.Tag),
                Title = data.Title ?? "",
                Content = data.Content ?? "",
                CoverImgUrl = data.CoverImgUrl ?? "",
                Url = data.Url ?? "",
                ShareMediaType = data.ShareMediaType,
                MediaUrl = data.MediaUrl ?? "",
            });
        }

        public void OnReportTap(ShareOption option)
        {
            // A DirectId of 0 counts as no target, the same as missing report data.
            if (ViewModel.ReportData == null || ViewModel.ReportData.DirectId == 0)
            {
                Dialog.Toast("举报内容不能为空", true);
                return;
            }
            // The command is rebuilt on every tap, so the claim is sent only when the user
            // confirms in the report dialog. The reason is the chosen Results with a leading comma.
            ViewModel.ReportViewModel.OkCommand = new MvxCommand(async () =>
            {
                // Example: Results "a", "b" gives the reason ",a,b".
                ViewModel.ReportData.Reason = "," + string.Join(",", this.ViewModel.ReportViewModel.Results);
                var r = await Api.Common_Claim(ViewModel.ReportData);
                // If the result check fails, the success toast is skipped.
                if (!CanGetDataFromResultBaseWithToastErrorMessage(r)) return;

                Dialog.Toast("举报成功", true);
            });
            ViewModel.ReportViewModel.Show();
        }

        public void OnCopyUrl(ShareOption option)
        {
            if (ViewModel.ShareData == null)
            {
                Dialog.Toast("分享内容不能为空", true);
                return;
            }
            // Only the Url of ShareData is copied; the title and content are not.
            Mvx.Resolve<IClipboard>().SetText(ViewModel.ShareData.Url);
            Dialog.Toast("复制成功", true);
        }

        #endregion
    }
}
