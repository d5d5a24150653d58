/*
 * Holds a single bindable text for the withdrawal help page, empty until set from outside.
 */
using PrivaRel.Core.Models;
using MvvmCross.FieldBinding;

namespace PrivaRel.Core.ViewModels.Wallet
{
	public class WithdrawHelpViewModel : BaseViewModel
	{
		public INC<string> Content = new NCString();
	}
}
