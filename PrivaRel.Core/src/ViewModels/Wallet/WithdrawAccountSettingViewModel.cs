/*
 * Edits the withdrawal account and the holder name. Both fields are required and capped at 30
 * characters, and the form has a save button that starts enabled.
 */
using PrivaRel.Core.Models;
using PrivaRel.Core.Services;
using MVVMCross.Plugins.Validation.ForFieldBinding;
using MvvmCross.Core.ViewModels;
using MvvmCross.FieldBinding;

namespace PrivaRel.Core.ViewModels.Wallet
{
    public class WithdrawAccountSettingViewModel : BaseViewModel
    {

		[NCFieldRequired("提现账号不可为空")]
		public INC<string> Account = new NCString(30);
		[NCFieldRequired("姓名不可为空")]
		public INC<string> AccountName = new NCString(30);

		public ButtonModel SubmitButton { get; } = new ButtonModel("保存", true);

		/// <summary>
		/// Only copies the values in. Nothing in this class re-validates or updates SubmitButton
		/// when the fields change.
		/// </summary>
		public void Init(string account, string accountName)
		{
			this.Account.Value = account;
			this.AccountName.Value = accountName;
		}
    }
}
