/*
 * Sets up the screen that reports the result of a submitted application. It wires the back button
 * and two commands, the reapply flow and the promote flow, onto the view model. When the result is
 * Submited it publishes refresh messages so the talent and identity authentication screens reload.
 * It then updates the user context before running the base initialization.
 */
using PrivaRel.Core.Messages;
using PrivaRel.Core.ViewModels.Components;
using PrivaRel.Core.ViewModels.Mine.Identification;
using MvvmCross.Core.ViewModels;
using MvvmCross.Platform;
using Cynovio.YanZhi.AppModel;
using System.Threading.Tasks;
using PrivaRel.Core.Services;

namespace PrivaRel.Core.Controllers.Mine.Identification
{
	public class ApplyResultController : BaseController<ApplyResultViewModel>
	{
		protected override Task OnControllerInitialize ()
		{
			ViewModel.Header.Title.Value = "提交结果";
			ViewModel.Header.LeftButton.Text.Value = "\uE663";
			// Back navigation goes through a presentation hint that names "StructureView" as its
			// target, instead of simply closing this view.
			ViewModel.Header.LeftButton.ClickCommand = new MvxCommand (() => ChangePresentation (new NavigationPresentationHint (new { NavigationView = "StructureView" })));
			ViewModel.ReApplyCommand = new MvxCommand(()=>{
				// A positive ApplyIdentityId means an identity application is being redone, so the
				// flow goes to Taobao anchor step one with that id, but unauthorized users are
				// stopped with a toast. Otherwise ApplyLevel picks the talent or the large-V first
				// step, and any other level does nothing.
				if (ViewModel.ApplyIdentityId.Value > 0){
					if(UserContext.ExtProfile.UserLevel==EnumUserLevel.Unauthorized){
						Dialog.Toast("请先认证成为颜值达人", true);
						return;
					}
					ShowViewModel<TaobaoAnchorStepOneViewModel>(new { identity = ViewModel.ApplyIdentityId.Value });
					return;
				}
				switch (ViewModel.ApplyLevel.Value) {
					case EnumUserLevel.DaRen:
						ShowViewModel<ApplyTalentStepOneViewModel>();
						break;
					case EnumUserLevel.LargeV:
						ShowViewModel<ApplyLargeVipStepOneViewModel>();
						break;
				}
			});
			ViewModel.PromoteCommand = new MvxCommand(()=>{
				Mvx.Resolve<ITempService>().PublishVideoArticle();
			});
			// Only the Submited status triggers the refresh messages.
			if (ViewModel.ApplyResult.Value == EnumCheckStatus.Submited) {
				Messenger.Publish (new ShouldRefreshTalentAuthViewModelMessage (this));
				Messenger.Publish (new ShouldRefreshIdentityAuthViewModelMessage (this));
			}
			UserContext.Update ();
			return base.OnControllerInitialize ();
		}
	}
}
