/*
 * Holds only two commands, for changing and recovering the payment password, both assigned from
 * outside.
 */
using PrivaRel.Core.Services;
using MvvmCross.Core.ViewModels;

namespace PrivaRel.Core.ViewModels.Wallet
{
	public class SecurityViewModel : BaseViewModel
	{
		public IMvxCommand ChangePayPwdCommand { get; set; }
		public IMvxCommand ForgotPayPwdCommand { get; set; }
	}
}
