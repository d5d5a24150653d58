/*
 * Backs the wallet home page. It holds four bindable amounts that start at zero and are filled by
 * Init, plus commands for commission details, balance details, account settings and security
 * management, all assigned from outside.
 */
using PrivaRel.Core.Services;
using MvvmCross.Core.ViewModels;
using MvvmCross.FieldBinding;

namespace PrivaRel.Core.ViewModels.Wallet
{
    /// <summary>
    /// 我的钱包页面
    /// </summary>
    public class IndexViewModel : BaseViewModel
    {
        public INC<double> Commission = new NC<double>(0);
        public INC<double> Balance = new NC<double>(0);
        public INC<double> Freeze = new NC<double>(0);
        public INC<double> Withdrawable = new NC<double>(0);

        /// <summary>
        /// 佣金明细
        /// </summary>
        public IMvxCommand CommissionDetailsCommand { get; set; }
        /// <summary>
        /// 收支明细
        /// </summary>
        public IMvxCommand BalanceDetailsCommand { get; set; }
        public IMvxCommand AccountSettingCommand { get; set; }
        public IMvxCommand SecurityMngCommand { get; set; }

        /// <summary>
        /// The argument order is commission, balance, freeze, withdrawable. The balance and
        /// commission pages' Init methods take balance first and commission third, so each caller
        /// must match its own signature.
        /// </summary>
        public void Init(double commission, double balance, double freeze, double withdrawable)
        {
            this.Commission.Value = commission;
            this.Balance.Value = balance;
            this.Freeze.Value = freeze;
            this.Withdrawable.Value = withdrawable;
        }
    }
}
