/*
 * Holds the balance page's figures as bindable values, all starting at zero, with commands for the
 * ledger details and for withdrawal, both set from outside.
 */
using PrivaRel.Core.Services;
using MvvmCross.Core.ViewModels;
using MvvmCross.FieldBinding;

namespace PrivaRel.Core.ViewModels.Wallet
{
    public class BalanceViewModel : BaseViewModel
    {
        public INC<double> Balance = new NC<double>(0);
        public INC<double> Freeze = new NC<double>(0);
        internal INC<double> Commission = new NC<double>(0);
        public INC<double> Withdrawable = new NC<double>(0);

        /// <summary>
        /// 收支明细
        /// </summary>
        public IMvxCommand DetailsCommand { get; set; }
        public IMvxCommand WithdrawCommand { get; set; }

        /// <summary>
        /// Stores the arguments as given and derives none of them. The commission argument goes
        /// into an internal field, while balance, freeze and withdrawable are public.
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
