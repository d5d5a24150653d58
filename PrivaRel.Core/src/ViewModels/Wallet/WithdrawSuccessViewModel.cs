/*
 * Holds only the command that returns to the wallet, assigned from outside.
 */
using PrivaRel.Core.Services;
using MvvmCross.Core.ViewModels;

namespace PrivaRel.Core.ViewModels.Wallet
{
	public class WithdrawSuccessViewModel : BaseViewModel
	{
		public IMvxCommand BackToWalletCommand { get; set; }
	}
}
