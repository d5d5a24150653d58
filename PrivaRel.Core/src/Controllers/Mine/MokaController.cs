/*
 * Drives a talent profile page: it loads a user's details into the bound view model, and it lets
 * that user edit their own gallery of up to four articles and their background image.
 * OnControllerInitialize wires the commands and the article-chooser subscription, and OnDataLoad
 * fills the fields from Talent_Detail. Every gallery change sends the full comma-joined list of
 * article IDs through Talent_SingleChange. If the server rejects the change, the local gallery is
 * rolled back. ChangeUploadButton keeps a shared placeholder item at the end of the gallery while
 * fewer than four real items exist.
 */
#region 使用命名空间

using Cheesebaron.MvxPlugins.DeviceInfo;

using PrivaRel.Core.Helper;
using PrivaRel.Core.Messages;
using PrivaRel.Core.Models;
using PrivaRel.Core.Services;
using PrivaRel.Core.ViewModels.Components;
using PrivaRel.Core.ViewModels.FaXian;
using PrivaRel.Core.ViewModels.Mine;
using PrivaRel.Core.ViewModels.Settings.Profile;

using MvvmCross.Core.ViewModels;
using MvvmCross.FieldBinding;
using MvvmCross.Platform;
using MvvmCross.Plugins.Messenger;
using MvvmCross.Plugins.PictureChooser;

using Newtonsoft.Json;

using Cynovio.YanZhi.AppModel;

using System;
using System.Linq;
using System.Net.Http;
using IndexViewModel = PrivaRel.Core.ViewModels.Settings.Profile.IndexViewModel;

#endregion

namespace PrivaRel.Core.Controllers.Mine
{
    public class MokaController : BaseController<MokaViewModel>
    {
        #region 初始化

        #region 控制器初始化

        /// <summary>
        /// Holds the subscription for chooser results so that it can be handed to
        /// RegistMessengerToken together with any other tokens.
        /// </summary>
        private MvxSubscriptionToken ArticleChooserMessengerToken;

        protected override async System.Threading.Tasks.Task OnControllerInitialize()
        {
            this.ViewModel.ShareViewModel = this.LoadViewModel<ShareViewModel>();
            this.ViewModel.Header.RightButton.Text.Value = "\ue634"; //share

            this.ViewModel.Header.RightButton.ClickCommand = new MvxCommand(this.OnClickShare);
            // The same command serves both real articles and the upload placeholder;
            // OnClickAtricleItem decides which path each one takes.
            this.ViewModel.ShowArticleChooserCommand = new MvxCommand<ArticleListItemModel>(this.OnClickAtricleItem);
            this.ViewModel.ShowProfileViewCommand = new MvxCommand(() =>
            {
                this.ShowViewModel<IndexViewModel>();
            });
            this.ViewModel.EditAvatarBgCommand = new MvxCommand(OnEditAvatarBg);
            this.ViewModel.ContactusCommand = new MvxCommand(() =>
            {
                // Shows a confirm dialog; only the OK choice opens a chat URI, and the URI scheme
                // is picked by device type.
                this.Dialog.Confirm(new Cynovio.MvvmCross.Plugin.Dialogs.ConfirmConfig()
                {
                    Title = "商务合作\r\n联系QQ:123456789",
                    OkText = "立即联系",
                    CancelText = "取消",
                    OnConfirm = (flag) => 
                    {
                        // Any exception from OpenUri is swallowed and turned into a toast asking
                        // the user to install the chat client.
                        try
                        {
                            if (flag)
                            {
                                Mvx.Resolve<IAppService>().OpenUri(DeviceInfo.DeviceType == DeviceType.Ios ? 
                                    "mqq://im/chat?chat_type=wpa&uin=123456789&version=1&src_type=web" : "mqqwpa://im/chat?chat_type=wpa&uin=123456789");
                            }
                        }
                        catch { Dialog.Toast("请安装QQ客户端", true); }
                    }
                });

            });

            #region 消息订阅

            //图片选择器消息处理
            this.ArticleChooserMessengerToken = this.Messenger.Subscribe<ArticleChooserMessage>(async (msg) =>
            {
                // Items arriving from the chooser get the same delete handler as loaded items, so
                // they can be removed later.
                foreach (var item in msg.Data)
                {
                    item.OnDelete = async i => await OnDeleteFromGallery(i);
                }
                // The placeholder comes out before the append so that new items land before it;
                // ChangeUploadButton then re-adds it if there is still room. Example: 2 images
                // plus the placeholder, add 1, gives 3 images and the placeholder is appended
                // again.
                ViewModel.Gallery.Value.Remove(this.UploadButtonItem);
                ViewModel.Gallery.Value.AddRange(msg.Data);
                this.ChangeUploadButton();

                // The server receives the complete ID list rather than a delta, and the
                // placeholder is excluded from it.
                var ids = String.Join(",", this.ViewModel.Gallery.Value.Where(x => x != this.UploadButtonItem).Select(x => x.ID));
                var changes = new System.Collections.Generic.List<TupleModel<EnumChangeField, string>>
                    {
                        new TupleModel<EnumChangeField, string>(EnumChangeField.Img,  ids)
                    };

                var result = await this.Api.Talent_SingleChange(new IdRequest<string>
                {
                    ID = JsonConvert.SerializeObject(changes)
                });

                // On failure, only the items just added are removed and the placeholder is
                // re-evaluated, which restores the earlier gallery.
                if (!this.CanGetDataFromResultBaseWithToastErrorMessage(result))
                {
                    ViewModel.Gallery.Value.RemoveRange(msg.Data);
                    this.ChangeUploadButton();
                }
            });
            #endregion

            this.RegistMessengerToken(new[] { this.ArticleChooserMessengerToken });

            // The base initialization runs last, after all commands and subscriptions exist.
            await base.OnControllerInitialize();
        }

        #endregion

        #region 页面数据初始化

        protected override async System.Threading.Tasks.Task OnDataLoad()
        {
            var resultbase = await this.Api.Talent_Detail(new IdRequest<long>
            {
                ID = ViewModel.UserId,
            });

            // On a failed result the method returns before touching any field, so the view keeps
            // whatever values it already had.
            if (!this.CanGetDataFromResultBaseWithToastErrorMessage(resultbase)) { return; }
            // A null Articles list becomes an empty gallery. Editing is allowed only when the
            // viewed user is the signed-in user.
            var gallery = resultbase.Obj.Articles?.Select(x => new ArticleListItemModel(x)
            {
                IsAllowEdit = new NC<bool>(this.ViewModel.UserId == AppGlobal.User.UserId),
                OnDelete = async (item) => await this.OnDeleteFromGallery(item)
            }).ToList() ?? new System.Collections.Generic.List<ArticleListItemModel>();

            // The placeholder is offered only on one's own profile. Example: 2 articles give 3
            // entries, while 4 articles give no placeholder.
            if (gallery.Count < 4 && this.ViewModel.UserId == AppGlobal.User.UserId) { gallery.Add(this.UploadButtonItem); }

            this.ViewModel.Gallery.Value = new System.Collections.ObjectModel.ObservableCollection<ArticleListItemModel>(gallery);

            this.ViewModel.Avatar.Value = resultbase.Obj.Avatar;

            this.ViewModel.AvatarBg.Value = resultbase.Obj.BgImg;
            this.ViewModel.Nickname.Value = resultbase.Obj.NickName;
            this.ViewModel.City.Value = resultbase.Obj.AreaName;
            this.ViewModel.Identity.Value = resultbase.Obj.Identity;
            this.ViewModel.Styles.Value = resultbase.Obj.Styles;
            this.ViewModel.Badges.Value = resultbase.Obj.ThirdPartAuths;
            this.ViewModel.Weight.Value = resultbase.Obj.Weight;
            this.ViewModel.Height.Value = resultbase.Obj.Height;
            this.ViewModel.Honour.Value = resultbase.Obj.Experience;
            // CooperationItems holds the names of the chosen joint projects only, and it stays
            // null when JointProjects is null.
            this.ViewModel.CooperationItems.Value = resultbase.Obj.JointProjects?.Where(x => x.IsChoose)?.Select(x => x.ProjectName)?.ToList();

            // The flag is true only when Identity is blank and Badges is null or empty.
            this.ViewModel.IdentityAndBadgesIsEmpty.Value = string.IsNullOrWhiteSpace(this.ViewModel.Identity.Value) && !(this.ViewModel.Badges.Value?.Any() ?? false);

            // BWH is expected as three dash-separated parts. Example: "88--90" gives "88", "-",
            // "90", because blank parts are shown as "-". With fewer than three parts, the three
            // fields keep their previous values.
            var CWH_temp = resultbase.Obj.BWH?.Split('-');
            if (CWH_temp != null && CWH_temp.Length >= 3)
            {
                this.ViewModel.Circumference.Value = string.IsNullOrWhiteSpace(CWH_temp[0]) ? "-" : CWH_temp[0];
                this.ViewModel.Waistline.Value = string.IsNullOrWhiteSpace(CWH_temp[1]) ? "-" : CWH_temp[1];
                this.ViewModel.Hipline.Value = string.IsNullOrWhiteSpace(CWH_temp[2]) ? "-" : CWH_temp[2];
            }

            // Builds the summary lines in a fixed order: height, then weight, then measurements. A
            // height or weight that is zero or below is left out.
            var list = new System.Collections.Generic.List<string>();

            if (resultbase.Obj.Height > 0) { list.Add(string.Format("身高 {0}cm", resultbase.Obj.Height)); }
            if (resultbase.Obj.Weight > 0) { list.Add(string.Format("体重 {0}kg", resultbase.Obj.Weight)); }
            if (CWH_temp != null && CWH_temp.Length >= 3) { list.Add(string.Format("三围 {0}/{1}/{2}", ViewModel.Circumference.Value, ViewModel.Waistline.Value, ViewModel.Hipline.Value)); }
            this.ViewModel.Height_Weight_CWH.Value = list;

            // The shared user context is refreshed only when the signed-in user views their own
            // profile.
            if (this.ViewModel.UserId == AppGlobal.User.UserId)
            {
                UserContext.Update(resultbase.Obj);
            }
        }

        #endregion

        #endregion
        /// <summary>
        /// 点击分享
        /// </summary>
        void OnClickShare()
        {
            // A null Nickname means OnDataLoad has not filled the page yet, so sharing is refused.
            if (ViewModel.Nickname.Value == null)
            {
                Dialog.Toast("数据正在加载, 请稍后再试...", true); return;
            }

            this.ViewModel.ShareViewModel.ShareData = new ShareData
            {
                Url = UrlFactory.Moka(this.ViewModel.UserId),
                CoverImgUrl = this.ViewModel.Avatar.Value,
                Content = "美女时钟达人-" + this.ViewModel.Nickname.Value,
                Title = "美女时钟达人-" + this.ViewModel.Nickname.Value,
                ShareMediaType = ShareMediaType.Image
            };

            // The report target is the viewed user, whose ID is cast to int for the claim request.
            this.ViewModel.ShareViewModel.ReportData = new ClaimRequest
            {
                DirectId = (int)this.ViewModel.UserId,
                DirectType = EnumDirectType.Talent
            };

            this.ViewModel.ShareViewModel.Show();
        }

        #region 资料库操作

        /// <summary>
        /// A single shared placeholder instance. The code finds it by reference with Contains,
        /// Remove and inequality, so it must never be replaced.
        /// </summary>
        private ArticleListItemModel UploadButtonItem = new ArticleListItemModel(new ArticleResponse());

        /// <summary>
        /// 删除图片
        /// </summary>
        /// <param name="item"></param>
        async System.Threading.Tasks.Task OnDeleteFromGallery(ArticleListItemModel item)
        {
            // Galleries of other users are read-only; the call does nothing for them.
            if (ViewModel.UserId != AppGlobal.User.UserId) { return; }
            // The index is kept so that a rejected delete can put the item back in its old
            // position.
            var index = ViewModel.Gallery.Value.IndexOf(item);
            ViewModel.Gallery.Value.RemoveAt(index);
            // Example with 4 images and no placeholder: deleting one leaves 3, and
            // ChangeUploadButton appends the placeholder, giving 4 entries.
            ChangeUploadButton();
            var ids = String.Join(",", this.ViewModel.Gallery.Value.Where(x => x != this.UploadButtonItem).Select(x => x.ID));
            var changes = new System.Collections.Generic.List<TupleModel<EnumChangeField, string>>
            {
                new TupleModel<EnumChangeField, string>(EnumChangeField.Img,  ids)
            };

            var result = await this.Api.Talent_SingleChange(new IdRequest<string>
            {
                ID = JsonConvert.SerializeObject(changes)
            });

            if (!this.CanGetDataFromResultBaseWithToastErrorMessage(result))
            {
                // Continuing the example: reinserting gives 5 entries, so ChangeUploadButton sees
                // more than 4 and removes the placeholder, which restores the original 4.
                ViewModel.Gallery.Value.Insert(index, item);
                ChangeUploadButton();
            }
        }

        /// <summary>
        /// 替换现有(预览)
        /// </summary>
        /// <param name="item"></param>
        void OnReplaceFromGallery(ArticleListItemModel item)
        {
            // Opens a viewer by article type, passing only the article ID.
            if (item.ArticleType == EnumArticleType.Video)
            {
                this.ShowViewModel<VideoViewModel>(new { articleId = item.ID });
            }
            else
            {
                this.ShowViewModel<ImageViewModel>(new { articleId = item.ID });
            }
        }
        /// <summary>
        /// 点击工具栏文章
        /// </summary>
        /// <param name="item"></param>
        void OnClickAtricleItem(ArticleListItemModel item)
        {
            // An item with a non-blank Img opens its viewer; any other item opens the chooser.
            if (!string.IsNullOrWhiteSpace(item.Img))
            {
                OnReplaceFromGallery(item);
            }
            else
            {
                // Only items with a non-blank Img count toward the limit of four. Example: 3
                // images leave selectableCount 1.
                this.ShowViewModel<ArticleChooserViewModel>(new
                {
                    userId = this.ViewModel.UserId,
                    selectableCount = 4 - this.ViewModel.Gallery.Value.Count(x => !string.IsNullOrWhiteSpace(x.Img))
                });
            }
        }

        #endregion

        #region 背景,头像操作

        /// <summary>
        /// 点击背景
        /// </summary>
        void OnEditAvatarBg()
        {
            // The upload flow runs in two stages. The file goes to UPLOADAPI first, and the
            // returned value is then saved as BgImg. The view model and subscribers are updated
            // only after both stages succeed.
            Action<System.IO.Stream, string> onTakePicture = async (stream, path) =>
            {
                var progress = this.Dialog.Progress("上传中...", null, "取消", true);
                // The progress dialog's percentage follows the upload callback. The dialog is
                // hidden before the result is checked, so it closes even when the upload is
                // rejected.
                var result_upload = await HttpFileService.Upload(AppGlobal.UPLOADAPI, path, stream, "image/jpeg", null, p => { progress.PercentComplete = p; });
                progress.Hide();
                if (!this.CanGetDataFromResultBaseWithToastErrorMessage(result_upload)) { return; }

                var changes = new System.Collections.Generic.List<TupleModel<EnumChangeField, string>>
                {
                    new TupleModel<EnumChangeField, string>(EnumChangeField.BgImg, result_upload.Obj)
                };

                var result = await this.Api.Talent_SingleChange(new IdRequest<string>
                {
                    ID = JsonConvert.SerializeObject(changes)
                });

                if (!this.CanGetDataFromResultBaseWithToastErrorMessage(result)) { return; }
                ViewModel.AvatarBg.Value = result_upload.Obj;
                // Other listeners learn of the new background only after the server has accepted
                // it.
                Messenger.Publish<EditAvatarBgMessage>(new EditAvatarBgMessage(this, result_upload.Obj));
            };

            this.Dialog.ActionSheet(new Cynovio.MvvmCross.Plugin.Dialogs.ActionSheetConfig
            {
                Options = new System.Collections.Generic.List<Cynovio.MvvmCross.Plugin.Dialogs.ActionSheetOption>
                {
                    new Cynovio.MvvmCross.Plugin.Dialogs.ActionSheetOption("相册",()=>{
                        // In the MvvmCross picture chooser, 1000 is the maximum pixel dimension
                        // and 100 the percent quality. The cancel callback does nothing.
                        Mvx.Resolve<IMvxPictureChooserTask>().ChoosePictureFromLibrary(1000,100, onTakePicture, ()=>{});
                    }),
                        new Cynovio.MvvmCross.Plugin.Dialogs.ActionSheetOption("拍照",()=>{
                        Mvx.Resolve<IMvxPictureChooserTask>().TakePicture(1000,100, onTakePicture, ()=>{});
                    })
                }
            });
        }
        #endregion

        private void ChangeUploadButton()
        {
            // The placeholder is managed only on one's own gallery, matching the rule in
            // OnDataLoad.
            if (this.ViewModel.UserId != AppGlobal.User.UserId) { return; }
            // The count includes the placeholder itself. Example: 3 images plus the placeholder
            // equal 4, and the placeholder stays in place.
            var count = this.ViewModel.Gallery.Value.Count();
            // It is added only while fewer than 4 entries exist and it is absent.
            if (count < 4 && !this.ViewModel.Gallery.Value.Contains(UploadButtonItem))
            {
                this.ViewModel.Gallery.Value.Add(UploadButtonItem);
            }
            else if (count > 4 && this.ViewModel.Gallery.Value.Contains(UploadButtonItem))
            {
                // It is removed only when more than 4 entries exist. With exactly 4 real items and
                // no placeholder, neither branch runs.
                this.ViewModel.Gallery.Value.Remove(UploadButtonItem);
            }
        }
    }
}
