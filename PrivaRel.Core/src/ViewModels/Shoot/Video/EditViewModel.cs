/*
 * Backs the video-post editor. Init wires the publish button to CommentContent and attaches guards
 * to the three share toggles; each guard turns its toggle back off and shows a toast when the
 * matching client app is not installed. Unlike the image editor, publishing depends only on the
 * comment text, not on uploads or products. The remaining fields hold URIs, the chosen or
 * user-uploaded shot and products for binding, and the commands stay null until assigned.
 */
using System.Collections.ObjectModel;
using PrivaRel.Core.Models;
using PrivaRel.Core.Services;
using MvvmCross.Core.ViewModels;
using MvvmCross.FieldBinding;
using MvvmCross.Platform;
using Cynovio.MvvmCross.Plugin.Dialogs;

namespace PrivaRel.Core.ViewModels.Shoot.Video
{
    public class EditViewModel : BaseViewModel
    {
        public IMvxCommand HowToCopyLinkCommand { get; set; }

        public IMvxCommand UserUploadShotCommand { get; set; }

        public ButtonModel SubmitButton
        {
            get;
            set;
        } = new ButtonModel("发布", false);

        public void Init()
        {
            // Publish is enabled exactly when CommentContent holds non-whitespace text.
            var changeSubmitEnabled = new System.Action(() =>
            {
                SubmitButton.Enabled.Value = !string.IsNullOrWhiteSpace(this.CommentContent.Value);
            });
            // Evaluated once right away because the button is created disabled, so existing text
            // is reflected before any edit.
            changeSubmitEnabled();
            this.CommentContent.Changed += (sender, e) =>
            {
                changeSubmitEnabled();
            };
            // Resetting to false raises Changed again, but the value test then fails, so the guard
            // runs only once per attempt.
            this.ShareToSinaChecked.Changed += (sender, e) => {
                if (this.ShareToSinaChecked.Value
                    && !Mvx.Resolve<IUmengSocialService>().IsClientInstalled(SharePlatformType.Sina))
                {
                    this.ShareToSinaChecked.Value = false;
                    Mvx.Resolve<IMvxDialogService>().Toast("您没有安装微博客户端");
                }
            };
            this.ShareToWechatTimelineChecked.Changed += (sender, e) => {
                if (this.ShareToWechatTimelineChecked.Value
                    && !Mvx.Resolve<IUmengSocialService>().IsClientInstalled(SharePlatformType.WechatTimeline))
                {
                    this.ShareToWechatTimelineChecked.Value = false;
                    Mvx.Resolve<IMvxDialogService>().Toast("您没有安装微信客户端");
                }
            };
            this.ShareToMeipaiChecked.Changed += (sender, e) => {
                if (this.ShareToMeipaiChecked.Value
                    && !Mvx.Resolve<PrivaRel.Core.Services.IMeipaiShareService>().IsClientInstalled
                    && this.ShareToMeipaiChecked.Value
                    && !Mvx.Resolve<PrivaRel.Core.Services.IMeipaiShareService>().IsClientInstalled)
                {
                    this.ShareToMeipaiChecked.Value = false;
                    Mvx.Resolve<IMvxDialogService>().Toast("您没有安装美拍客户端");
                }
            };
        }

        #region fields
        public INC<string> NativeUri = new NCString();

        public INC<string> AlbumUrl = new NCString();

        public INC<string> SelectedShot = new NCString();

        public INC<string> UserUploadShot = new NCString();

        public INC<string> CommentContent = new NCString(255);

        public INC<ObservableCollection<ImageUploadModel>> Products = new NC<ObservableCollection<ImageUploadModel>>(new ObservableCollection<ImageUploadModel>());

        public INC<bool> ShareToSinaChecked = new NC<bool>();

        public INC<bool> ShareToWechatTimelineChecked = new NC<bool>();

        public INC<bool> ShareToMeipaiChecked = new NC<bool>();
        #endregion
    }
}
