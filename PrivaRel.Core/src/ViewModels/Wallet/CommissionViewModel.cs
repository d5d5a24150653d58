/*
 * Holds the commission page's figures, all starting at zero, with commands for full, announce and
 * other commission details and for withdrawal, each assigned from outside.
 */
using PrivaRel.Core.Services;
using MvvmCross.Core.ViewModels;
using MvvmCross.FieldBinding;

namespace PrivaRel.Core.ViewModels.Wallet
{
	public class CommissionViewModel : BaseViewModel
	{
		internal INC<double> Balance = new NC<double>(0);
		internal INC<double> Freeze = new NC<double>(0);
		public INC<double> Commission = new NC<double>(0);
		public INC<double> AnnounceCommission = new NC<double>(0);
		public INC<double> ElseCommission = new NC<double>(0);
		public INC<double> Withdrawable = new NC<double>(0);

		/// <summary>
		/// 佣金明细
		/// </summary>
		public IMvxCommand DetailsCommand { get; set; }
		public IMvxCommand AnnounceDetailsCommand { get; set; }
		public IMvxCommand ElseDetailsCommand { get; set; }
		public IMvxCommand WithdrawCommand { get; set; }

		/// <summary>
		/// Sets balance, freeze, commission and withdrawable only. AnnounceCommission and
		/// ElseCommission are not written here. Balance and Freeze are internal, so of these four
		/// only Commission and Withdrawable are public.
		/// </summary>
		public void Init(double balance, double freeze, double commission, double withdrawable)
		{
			this.Balance.Value = balance;
			this.Freeze.Value = freeze;
			this.Withdrawable.Value = withdrawable;
			this.Commission.Value = commission;
		}
	}
}
