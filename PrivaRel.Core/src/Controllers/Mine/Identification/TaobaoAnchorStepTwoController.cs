/*
 * Final step of the Taobao anchor application: it checks the view model's fields against the
 * submit rules, sends them to the identity certification API, and on success opens the result
 * screen marked as submitted.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using PrivaRel.Core.ViewModels.Mine.Identification;
using MvvmCross.Core.ViewModels;
using Cynovio.YanZhi.AppModel;

namespace PrivaRel.Core.Controllers.Mine.Identification
{
	public class TaobaoAnchorStepTwoController : BaseController<TaobaoAnchorStepTwoViewModel>
	{
		protected override Task OnControllerInitialize ()
		{
			ViewModel.Header.Title.Value = "淘宝主播认证";
			// An async command, so the handler can await the certification request before choosing
			// where to go.
			ViewModel.SubmitButton.ClickCommand = new MvxAsyncCommand (async () => {
				// Checks the "submit" rule group; a failure stops before any request is sent.
				var errors = Validator.Validate (ViewModel.Model, "submit");
				if (!errors.IsValid) {
					Dialog.Toast (errors.First ().Message, isShort: true);
					return;
				}
				// The fan count is held as a number but sent as a string, the reverse of the parse
				// step one does when loading saved data.
				var result = await Api.Talent_Certify4Identity (new Cynovio.YanZhi.AppModel.Certify4IdentityRequest {
					NickName=ViewModel.Model.TalentNickname.Value,
					WangWang=ViewModel.Model.WangName.Value,
					DaRenQrImg=ViewModel.Model.TalentQrcodeImage.Url.Value,
					WeiboNickName=ViewModel.Model.WeiboNickname.Value,
					WeiboFansCount=ViewModel.Model.WeiboFansCount.Value.ToString(),
					Weixin=ViewModel.Model.Weixin.Value,
					QQ=ViewModel.Model.QQ.Value,
					DaRenIdentity=ViewModel.Model.DaRenIdentity.Value
				});
				// On failure the handler returns here, leaving the user on this form with its
				// values intact.
				if (!CanGetDataFromResultBaseWithToastErrorMessage (result))
					return;
				// Reached only after the API reports success; the result screen is told the
				// application is pending.
				ShowViewModel<ApplyResultViewModel> (new {
					status = EnumCheckStatus.Submited,
					message = "我们将会在3个工作日内审核您的信息",
					applyIdentityId = ViewModel.Model.DaRenIdentity.Value,
				});
			});
			return base.OnControllerInitialize ();
		}
	}
}
