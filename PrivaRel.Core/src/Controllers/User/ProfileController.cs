/*
 * Drives a profile-completion screen. It loads style categories, uploads an avatar picked from the
 * library or camera, caps style selection at three, and submits avatar, nickname and chosen styles
 * together. The submit button's enabled state is recomputed only when a style's IsCurrent changes,
 * through handlers attached after loading.
 */
using PrivaRel.Core.Messages;
using PrivaRel.Core.Models;
using PrivaRel.Core.ViewModels.User;
using MvvmCross.Core.ViewModels;
using MvvmCross.Platform;
using MvvmCross.Plugins.PictureChooser;
using Newtonsoft.Json;
using Cynovio.MvvmCross.Plugin.Dialogs;
using Cynovio.YanZhi.AppModel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace PrivaRel.Core.Controllers.User
{
	public class ProfileController : BaseController<ProfileViewModel>
	{
		//编辑头像
		protected void OnEditAvatar()
		{
			// One upload callback serves both picker options. On success the returned value
			// updates the view model and the cached profile, then a message is published.
			Action<System.IO.Stream, string> onTakePicture =
				async (stream, path) =>
				{
					var progress = Dialog.Progress("上传中...", null, "取消", true);
					var ret = await HttpFileService.Upload(AppGlobal.UPLOADAPI, path, stream,
						"image/jpeg", null, p => { progress.PercentComplete = p; });
					progress.Hide();
					// On failure the avatar stays unchanged; the progress dialog is already
					// hidden.
					if (!CanGetDataFromResultBaseWithToastErrorMessage(ret)) return;
					ViewModel.Avatar.Value = ret.Obj;
					UserContext.ExtProfile.Avatar = ret.Obj;//更新缓存
					//发送消息
					Messenger.Publish(new EditAvatarMessage(this, ret.Obj));
				};
			Dialog.ActionSheet(new ActionSheetConfig()
			{
				Options = new List<ActionSheetOption>
					{
						new ActionSheetOption("相册",()=>Mvx.Resolve<IMvxPictureChooserTask>().ChoosePictureFromLibrary(1000,100,true,onTakePicture,()=>{})),
						new ActionSheetOption("拍照",()=>Mvx.Resolve<IMvxPictureChooserTask>().TakePicture(1000,100,true,onTakePicture,()=>{}))
					}
			});
		}

		//提交
		private async Task OnSubmit()
		{
			// Selected style IDs are joined with commas, so selecting IDs 2 and 5 sends "2,5".
			var changes = new List<TupleModel<EnumChangeField, string>>
				{
					new TupleModel<EnumChangeField,string>(EnumChangeField.Avatar,ViewModel.Avatar.Value),
					new TupleModel<EnumChangeField,string>(EnumChangeField.NickName,ViewModel.NickName.Value),
					new TupleModel<EnumChangeField,string>(EnumChangeField.Style,
						string.Join(",",ViewModel.Styles.Value.Where(x=>x.IsCurrent).Select(x=>x.ID))),
				};
			// The whole change list travels as JSON inside the request's ID field.
			var ret = await Api.Talent_SingleChange(new IdRequest<string>
			{
				ID = JsonConvert.SerializeObject(changes)
			});
			if (!CanGetDataFromResultBaseWithToastErrorMessage(ret)) return;
			ShowViewModel<FocusViewModel>();
		}

		protected override Task OnControllerInitialize()
		{
			ViewModel.Header.Title.Value = "完善信息";
			ViewModel.Header.LeftButton.Text.Value = "";

			ViewModel.EditAvatarCommand = new MvxCommand(OnEditAvatar);

			ViewModel.SubmitButton.ClickCommand = new MvxAsyncCommand(OnSubmit);
			ViewModel.StyleItemTapCommand = new MvxCommand<MenuModel>(item =>
				{
					// Selecting is refused once three styles are current, but deselecting is
					// always allowed, so at most three stay selected.
					if (!item.IsCurrent &&
					    ViewModel.Styles.Value.Count(x => x.IsCurrent) >= 3)
						return;
					item.IsCurrent = !item.IsCurrent;
				});

			return base.OnControllerInitialize();
		}

		protected override async Task OnDataLoad()
		{
			var ret = await Api.Common_Category(new IdRequest<string>
				{
					ID = EnumCategoryType.TalentStyle.ToString()
				});
			if (!CanGetDataFromResultBaseWithToastErrorMessage(ret))
				return;
			// Only TalentStyle entries are kept; the first tuple element becomes the ID and the
			// second the text.
			ViewModel.Styles.Value =
				ret.Obj.Where(x => x.Item3 == EnumCategoryType.TalentStyle)
					.Select(x => new MenuModel { ID = x.Item1, Text = x.Item2 })
					.ToList();
			foreach (var item in ViewModel.Styles.Value)
			{
				item.PropertyChanged +=
					(sender, e) =>
					{
						// Together with the tap cap, this requires exactly three selected styles
						// plus a non-blank avatar and nickname.
						if (e.PropertyName == nameof(MenuModel.IsCurrent))
							ViewModel.SubmitButton.Enabled.Value =
								!string.IsNullOrWhiteSpace(ViewModel.Avatar.Value) &&
								!string.IsNullOrWhiteSpace(ViewModel.NickName.Value) &&
									(ViewModel.Styles.Value?.Count(x => x.IsCurrent) ?? 0) >= 3;
					};
			}
		}
	}
}
