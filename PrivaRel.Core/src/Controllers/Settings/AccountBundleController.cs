/*
 * Lets the user link or unlink three social accounts (SinaWeibo, WeixinFriend, QQ) and keeps the
 * view model's three bound flags in step with the server. OnControllerInitialize wires one async
 * command per account, and OnDataLoad fills the flags from User_Binded. Each handler branches on
 * its flag. When bound, it asks for confirmation, removes the local authorization through the
 * share service, then calls User_CancelBind. When unbound, it runs the platform authorization and
 * sends the returned id to User_Bind. A flag flips only after the server call succeeds, so a
 * cancel or failure at any earlier step leaves it unchanged.
 */
using PrivaRel.Core.Services;
using PrivaRel.Core.ViewModels.Settings;
using MvvmCross.FieldBinding;
using Cynovio.MvvmCross.Plugin.Dialogs;
using Cynovio.YanZhi.AppModel;
using System.Linq;
using System.Threading.Tasks;

namespace PrivaRel.Core.Controllers.Settings
{
	public class AccountBundleController : BaseController<AccountBundleViewModel>
	{
		/// <summary>
		/// Share service injected through the constructor, used to authorize, remove authorization
		/// and check whether a client app is installed.
		/// </summary>
		private IUmengSocialService UmengShare;

		public AccountBundleController(IUmengSocialService share)
		{
			this.UmengShare = share;
		}

		protected override Task OnControllerInitialize()
		{
			this.ViewModel.Header.Title.Value = "账号绑定";
			// No can-execute predicate is given, so the commands stay enabled. Passing false
			// disallows concurrent executions, so a second tap while a bind or unbind is still
			// running does not start another.
			this.ViewModel.WeiboBundleCommand = new MvvmCross.Core.ViewModels.MvxAsyncCommand(new System.Func<Task>(this.OnWeiboBind), default(System.Func<bool>), false);
			this.ViewModel.WeixinBundleCommand = new MvvmCross.Core.ViewModels.MvxAsyncCommand(new System.Func<Task>(this.OnWeixinBind), default(System.Func<bool>), false);
			this.ViewModel.QQBundleCommand = new MvvmCross.Core.ViewModels.MvxAsyncCommand(new System.Func<Task>(this.OnQQBind), default(System.Func<bool>), false);
			return base.OnControllerInitialize();
		}

		protected override async Task OnDataLoad()
		{
			var response = await this.Api.User_Binded();
			// On failure the error is toasted, the flags keep whatever values they had, and
			// base.OnDataLoad is skipped.
			if (!this.CanGetDataFromResultBaseWithToastErrorMessage(response))
			{
				return;
			}
			this.ViewModel.HasWeiboBundled.Value = response.Obj.SinaWeibo;
			this.ViewModel.HasWeixinBundled.Value = response.Obj.Weixin;
			this.ViewModel.HasQQBundled.Value = response.Obj.QQ;
			await base.OnDataLoad();
		}

		protected async Task OnWeiboBind()
		{
			// The current flag decides the direction: true means unbind, false means bind.
			if (this.ViewModel.HasWeiboBundled.Value)
			{
				// 解绑
				var confirm = await this.Dialog.ConfirmAsync(new ConfirmConfig
				{
					Title = "确认取消绑定吗?",
					CancelText = "取消",
					OkText = "确认"
				});
				if (!confirm)
				{
					return;
				}
				// The local authorization is removed before the server is told. If removal fails,
				// the server binding stays and the flag stays true.
				if (!await this.UmengShare.DeleteOAuthAsync(SharePlatformType.Sina))
				{
					return;
				}
				var response = await this.Api.User_CancelBind(new IdRequest<EnumAccountType>
				{
					ID = EnumAccountType.SinaWeibo
				});
				if (!this.CanGetDataFromResultBaseWithToastErrorMessage(response))
				{
					return;
				}
				this.ViewModel.HasWeiboBundled.Value = false;
			}
			else
			{
				// 绑定
				var result = await this.UmengShare.OAuthAsync(SharePlatformType.Sina);
				// A null or empty result is treated as a cancelled or failed authorization, so
				// nothing is sent to the server.
				if (result == null || !result.Any())
				{
					return;
				}
				var response = await this.Api.User_Bind(new BindRequest
				{
					AccountType = EnumAccountType.SinaWeibo,
					NickName = "",
					Avatar = "",
					OpenID = this.DeviceInfo.DeviceType == Cheesebaron.MvxPlugins.DeviceInfo.DeviceType.Phone ? result["uid"] : result["usid"]
				});
				if (!this.CanGetDataFromResultBaseWithToastErrorMessage(response))
				{
					return;
				}
				this.ViewModel.HasWeiboBundled.Value = true;
			}
		}

		protected async Task OnWeixinBind()
		{
			// Without the WechatSession client installed, the command returns silently for both
			// binding and unbinding.
			if (!this.UmengShare.IsClientInstalled(SharePlatformType.WechatSession))
			{
				return;
			}

			if (this.ViewModel.HasWeixinBundled.Value)
			{
				// 解绑
				var confirm = await this.Dialog.ConfirmAsync(new ConfirmConfig
				{
					Title = "确认取消绑定吗?",
					CancelText = "取消",
					OkText = "确认"
				});
				if (!confirm)
				{
					return;
				}
				if (!await this.UmengShare.DeleteOAuthAsync(SharePlatformType.WechatSession))
				{
					return;
				}
				var response = await this.Api.User_CancelBind(new IdRequest<EnumAccountType>
				{
					ID = EnumAccountType.WeixinFriend
				});
				if (!this.CanGetDataFromResultBaseWithToastErrorMessage(response))
				{
					return;
				}
				this.ViewModel.HasWeixinBundled.Value = false;
			}
			else
			{
				// 绑定
				var result = await this.UmengShare.OAuthAsync(SharePlatformType.WechatSession);
				if (result == null || !result.Any())
				{
					return;
				}
				var response = await this.Api.User_Bind(new BindRequest
				{
					AccountType = EnumAccountType.WeixinFriend,
					NickName = "",
					Avatar = "",
					OpenID = result["openid"]
				});
				if (!this.CanGetDataFromResultBaseWithToastErrorMessage(response))
				{
					return;
				}
				this.ViewModel.HasWeixinBundled.Value = true;
			}
		}

		/// <summary>
		/// Same confirm-then-unbind and authorize-then-bind flow as OnWeiboBind, for QQ, with no
		/// client-installed check.
		/// </summary>
		protected async Task OnQQBind()
		{
			if (this.ViewModel.HasQQBundled.Value)
			{
				// 解绑
				var confirm = await this.Dialog.ConfirmAsync(new ConfirmConfig
				{
					Title = "确认取消绑定吗?",
					CancelText = "取消",
					OkText = "确认"
				});
				if (!confirm)
				{
					return;
				}
				if (!await this.UmengShare.DeleteOAuthAsync(SharePlatformType.QQ))
				{
					return;
				}
				var response = await this.Api.User_CancelBind(new IdRequest<EnumAccountType>
				{
					ID = EnumAccountType.QQ
				});
				if (!this.CanGetDataFromResultBaseWithToastErrorMessage(response))
				{
					return;
				}
				this.ViewModel.HasQQBundled.Value = false;
			}
			else
			{
				// 绑定
				var result = await this.UmengShare.OAuthAsync(SharePlatformType.QQ);
				if (result == null || !result.Any())
				{
					return;
				}
				var response = await this.Api.User_Bind(new BindRequest
				{
					AccountType = EnumAccountType.QQ,
					NickName = "",
					Avatar = "",
					OpenID = result["openid"]
				});
				if (!this.CanGetDataFromResultBaseWithToastErrorMessage(response))
				{
					return;
				}
				this.ViewModel.HasQQBundled.Value = true;
			}
		}
	}
}
