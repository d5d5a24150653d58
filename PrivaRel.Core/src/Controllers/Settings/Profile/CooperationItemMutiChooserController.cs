/*
 * Extends the multi-chooser so that tapping the Other item while it is current opens a single-line
 * text editor for its name. When the editor publishes an EditCooperationOtherNameMessage, the
 * edited text is applied back to that same item.
 */
using PrivaRel.Core.Controllers.Components;
using PrivaRel.Core.Messages;
using PrivaRel.Core.Models;
using PrivaRel.Core.ViewModels.Components;
using PrivaRel.Core.ViewModels.Settings.Profile;
using MvvmCross.Plugins.Messenger;
using System.Threading.Tasks;

namespace PrivaRel.Core.Controllers.Settings.Profile
{
	public class CooperationItemMutiChooserController : MutiChooserController<CooperationItemMutiChooserViewModel>
	{
		private MvxSubscriptionToken EditCooperationOtherNameMessengerToken;

		protected override async Task OnItemTap(MenuModel item)
		{
			await base.OnItemTap(item);
			if (item.ID == (int)CooperationItemMutiChooserViewModel.EnumDataSourcee.Other)
			{
				if (item.ID == (int)CooperationItemMutiChooserViewModel.EnumDataSourcee.Other && item.IsCurrent)
				{
					this.ShowViewModel<SigleEditTextViewModel>(new SigleEditTextViewModel.InitModel
					{
						Text = item.Text,
						Title = "编辑合作项名称",
						PlaceHolder = "请输入名称",
						EditTextMessageTypeFullName = typeof (EditCooperationOtherNameMessage).FullName
					});
				}

				// The handler disposes its own token on the first message, so each subscription
				// updates the item at most once. The token is also handed to RegistMessengerToken.
				this.EditCooperationOtherNameMessengerToken = this.Messenger.Subscribe<EditCooperationOtherNameMessage>(msg =>
				{
					this.EditCooperationOtherNameMessengerToken.Dispose();
					item.Text = msg.Data;
				});
				this.RegistMessengerToken(new[] { this.EditCooperationOtherNameMessengerToken });
				await Task.Yield();
			}
		}
	}
}
