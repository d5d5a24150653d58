/*
 * Runs the first step of Taobao anchor certification. On data load it fills the model from the
 * user's saved DaRen identity data. The Weibo command reads the nickname and follower count from a
 * Sina OAuth result, and the QR code image is uploaded through an action sheet. The Next button
 * validates the "one" rule group and passes every field to step two as navigation parameters.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Threading.Tasks;
using Newtonsoft.Json;
using PrivaRel.Core.Services;
using Cheesebaron.MvxPlugins.DeviceInfo;
using PrivaRel.Core.ViewModels.Mine.Identification;
using Cynovio.MvvmCross.Plugin.Dialogs;
using MvvmCross.Core.ViewModels;
using PrivaRel.Core.Messages;
using Cynovio.YanZhi.AppModel;
using PrivaRel.Core.Models;
using MvvmCross.Platform;
using MvvmCross.Plugins.PictureChooser;
using MVVMCross.Plugins.Validation;

namespace PrivaRel.Core.Controllers.Mine.Identification
{
	public class TaobaoAnchorStepOneController : BaseController<TaobaoAnchorStepOneViewModel>
	{
		protected override Task OnControllerInitialize ()
		{
			ViewModel.Header.Title.Value = "淘宝主播认证";
			ViewModel.Model.TalentQrcodeImage.OnItemUpload = OnUploadImg;

			ViewModel.RequireWeiboInfoCommand = new MvxCommand (() => {
				Mvx.Resolve<IUmengSocialService> ().OAuth (SharePlatformType.Sina, dic => {
					// A null or empty OAuth result, such as a cancelled login, leaves the model
					// unchanged.
					if (dic == null || !dic.Any ())
						return;
					WeiboUserProfile user = null;
					// The payload differs by platform. On non-Android devices "followers_count" is
					// a string read with int.Parse, which throws if it is missing or not numeric.
					// On Android, "result" holds JSON that is deserialized into user, and a null
					// object gives a null count.
					var weiboFansCnt=DeviceInfo.DeviceType!=DeviceType.Android ? int.Parse(dic["followers_count"]) : (int?) (user=JsonConvert.DeserializeObject<WeiboUserProfile>(dic["result"]))?.followers_count;
					if (weiboFansCnt.HasValue) {
						ViewModel.Model.WeiboFansCount.Value = weiboFansCnt.Value;
					}
					// On Android the name comes from the user parsed above; other platforms look
					// it up through TryGetWeiboName.
					var weiboName = DeviceInfo.DeviceType == DeviceType.Android ? user.name : TryGetWeiboName(dic);
					if (!String.IsNullOrWhiteSpace (weiboName)) {
						ViewModel.Model.WeiboNickname.Value = weiboName;
					}
				});
			});

			ViewModel.NextButton.ClickCommand = new MvxCommand (() => {
				// Only rules in the "one" group are checked, and only the first error is shown.
				var errors = Validator.Validate (ViewModel.Model, "one");
				if (!errors.IsValid) {
					Dialog.Toast (errors.First ().Message, isShort: true);
					return;
				}
				ShowViewModel<TaobaoAnchorStepTwoViewModel> (new {
					talentNickname=ViewModel.Model.TalentNickname.Value,
					wangName=ViewModel.Model.WangName.Value,
					qrcode=ViewModel.Model.TalentQrcodeImage.Url.Value,
					weiboNickname=ViewModel.Model.WeiboNickname.Value,
					weiboFansCount=ViewModel.Model.WeiboFansCount.Value,
					qq=ViewModel.Model.QQ.Value,
					weixin=ViewModel.Model.Weixin.Value,
					identityId=ViewModel.Model.DaRenIdentity.Value
				});
			});
			return base.OnControllerInitialize ();
		}

		/// <summary>
		/// Prefers "nickname", then "name". The fallback text is not blank, so it still overwrites
		/// the nickname.
		/// </summary>
		string TryGetWeiboName (IDictionary<string, string> dic)
		{
			if (dic.ContainsKey ("nickname"))
				return dic ["nickname"];
			if (dic.ContainsKey ("name"))
				return dic ["name"];
			return "未知";
		}

		protected override async Task OnDataLoad ()
		{
			// The fields are filled only when the result passes the check, which shows a toast on
			// error, and Obj is not null.
			var result = await Api.Talent_IdentityData (new IdRequest<EnumCertIdentity> { ID = EnumCertIdentity.DaRen });
			if (CanGetDataFromResultBaseWithToastErrorMessage (result) && result.Obj != null) {
				int fansCnt;
				// The parse result is ignored, so an unparsable count such as "12k" becomes 0.
				Int32.TryParse (result.Obj.WeiboFansCount, out fansCnt);
				ViewModel.Model.TalentNickname.Value=result.Obj.NickName;
				ViewModel.Model.WangName.Value=result.Obj.WangWang;
				ViewModel.Model.TalentQrcodeImage.Url.Value=result.Obj.DaRenQrImg;
				ViewModel.Model.WeiboNickname.Value=result.Obj.WeiboNickName;
				ViewModel.Model.WeiboFansCount.Value=fansCnt;
				ViewModel.Model.QQ.Value=result.Obj.QQ;
				ViewModel.Model.Weixin.Value=result.Obj.Weixin;
			}
		}

		protected void OnUploadImg (ImageUploadModel model)
		{
			// Both picker options share this callback. It shows a cancellable progress dialog,
			// uploads the image as JPEG while reporting percent done, and hides the dialog. On
			// success it stores the returned URL and clears IsLoading; on failure IsLoading is
			// left as it was.
			Action<System.IO.Stream,string> onTakePicture = async (stream, path) => {
				var progress = Dialog.Progress ("上传中...", null, "取消", isShort: true);
				var result = await HttpFileService.Upload (AppGlobal.UPLOADAPI, path, stream, "image/jpeg", null, p => progress.PercentComplete = p);
				progress.Hide ();
				if (!CanGetDataFromResultBaseWithToastErrorMessage (result))
					return;
				model.Url.Value = result.Obj;
				model.IsLoading.Value = false;
			};
			// Both options ask for a 1000-pixel maximum dimension at quality 100, and cancelling
			// the picker does nothing.
			Dialog.ActionSheet (new ActionSheetConfig {
				Options=new List<ActionSheetOption> { 
					new ActionSheetOption ("相册", () => Mvx.Resolve<IMvxPictureChooserTask>().ChoosePictureFromLibrary (1000, 100, onTakePicture, () => {})),
					new ActionSheetOption ("拍照", () => Mvx.Resolve<IMvxPictureChooserTask>().TakePicture (1000, 100, onTakePicture, () => {}))
				}
			});
		}
	}
}
