/*
 * Runs the share page for an order. It wires the header, the share, copy and next commands, and
 * loads the order detail to decide which channels need a share and what commission each channel
 * shows. It then hands off to the proof upload page. OnDataLoad stores the order title in a field
 * that OnShareTo reads as the share title, so the title is only filled in after a successful load.
 * Share content, cover, media and article identifiers come from the view model, not from the
 * loaded order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using PrivaRel.Core.ViewModels.Import;
using Cynovio.YanZhi.AppModel;
using PrivaRel.Core.Services;
using PrivaRel.Core.Helper;
using PrivaRel.Core.Models;
using PrivaRel.Core.ViewModels;
using MvvmCross.Core.ViewModels;
using MvvmCross.Platform;

namespace PrivaRel.Core.Controllers.Import
{
    public class ShareToController : BaseController<ShareToViewModel>
    {
        /// <summary>
        /// Order title taken from the last successful OnDataLoad and sent as the share title.
        /// </summary>
        string OrderTitle;

        protected override Task OnControllerInitialize()
        {
            ViewModel.Header.Title.Value = "分享到";

            ViewModel.NextCommand = new MvxCommand(OnSubmit);

            // The Weibo and WeChat timeline buttons both go through OnShareTo, and only the
            // platform differs.
            ViewModel.ShareToWeibo = new MvxCommand(() =>
            {
                OnShareTo(SharePlatformType.Sina);
            });

            ViewModel.ShareToWeixin = new MvxCommand(() =>
            {
                OnShareTo(SharePlatformType.WechatTimeline);
            });

            ViewModel.CopyCommand = new MvxCommand(() =>
            {
                // Copies the view model's Content, which is the same text sent as share content.
                Mvx.Resolve<IClipboard>().SetText(ViewModel.Content);
                Dialog.Toast("已复制");
            });

            return base.OnControllerInitialize();
        }

        protected override async Task OnDataLoad()
        {
            var result = await Api.Order_Detail(new BaseOrderRequest()
            {
               OrderId = ViewModel.OrderId.ToString() 
            });
            // On a failed result the helper shows the error toast and nothing below runs, so the
            // channel flags and title keep their earlier values.
            if (!CanGetDataFromResultBaseWithToastErrorMessage(result))
                return;

            OrderTitle = result.Obj.Title;

            ViewModel.Requirement.Value = result.Obj.ShareMessage;

            // A channel is required when it appears at least once in ShareRequests, and duplicates
            // have no extra effect.
            ViewModel.NeedShareToWeixin.Value = result.Obj.ShareRequests.Any(x => x == EnumShareChannel.Weixin);
            ViewModel.NeedShareToSina.Value = result.Obj.ShareRequests.Any(x => x == EnumShareChannel.SinaWeibo);
            // Both items show the same per-share commission prefixed with a yuan sign, so a
            // commission of 5 displays as "¥5". The bool key tells whether that channel is
            // required.
            ViewModel.ShareToWeiboItem = new KeyValuePair<bool, string>(ViewModel.NeedShareToSina.Value, "¥" + result.Obj.ShareUnitCommission);
            ViewModel.ShareToWeixinItem = new KeyValuePair<bool, string>(ViewModel.NeedShareToWeixin.Value, "¥" + result.Obj.ShareUnitCommission);

        }

        protected void OnSubmit()
        {
            // Passes the required-channel flags so the upload page knows which proofs to ask for.
            // The Taobao flag is read from the view model as it stands, because OnDataLoad does
            // not set it.
            ShowViewModel<UploadProofViewModel>(new
            {
                orderid = ViewModel.OrderId,
                needWeiboProof = ViewModel.NeedShareToSina.Value,
                needWeixinProof = ViewModel.NeedShareToWeixin.Value,
                needTaobaoProof = ViewModel.NeedShareToTaobao.Value
            });
        }


        private void OnShareTo(SharePlatformType type)
        {
            // The share link points to the article, not to the order.
            var url = UrlFactory.Article(ViewModel.ArticleId);
            // Video articles are shared as video media and all other article types as image, with
            // the cover and media URIs taken from the view model.
            Mvx.Resolve<IUmengSocialService>().ShareAsync(new ShareData()
            {
                SharePlatformType = type,
                Content = ViewModel.Content,
                CoverImgUrl = ViewModel.CoverUri,
                Url = url,
                ShareMediaType = ViewModel.ArticleType == EnumArticleType.Video ? ShareMediaType.Video : ShareMediaType.Image,
                MediaUrl = ViewModel.MediaUri,
                Title =	OrderTitle
            });
        }
    }
}
