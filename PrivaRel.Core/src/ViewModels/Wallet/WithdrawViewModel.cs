/*
 * Backs the withdrawal form. The user picks one of two account types, each carrying its available
 * amount, types an amount as text, and sees fees, free-withdrawal guides and tips.
 * WithdrawAmountStr holds the stored text: its setter cleans the input to at most two decimals,
 * and WithdrawAmount parses that text or formats a number back into it, with both sides raising
 * change notices for both properties. Init selects the account type and writes the balance and
 * commission into the list entries.
 */
using PrivaRel.Core.Models;
using PrivaRel.Core.Services;
using PrivaRel.Core.ViewModels.Components;
using MvvmCross.Core.ViewModels;
using MvvmCross.FieldBinding;
using Cynovio.YanZhi.AppModel;
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using MVVMCross.Plugins.Validation;
using MVVMCross.Plugins.Validation.ForFieldBinding;

namespace PrivaRel.Core.ViewModels.Wallet
{
    public class WithdrawViewModel : BaseViewModel
    {
        internal INC<bool> HasSetPaypwd = new NC<bool>(false);
        internal INC<double> Freeze = new NC<double>(0);
        public INC<TupleModel<int, string, double>> CurrentAccountType = new NC<TupleModel<int, string, double>>();
        /// <summary>
        /// Item1 is the index Init uses, Item2 the label and Item3 the available amount that Init
        /// fills: entry 0 takes the balance and entry 1 the commission.
        /// </summary>
        public List<TupleModel<int, string, double>> AccountType = new List<TupleModel<int, string, double>>(){
            new TupleModel<int, string, double>(0, "担保金账户", 0),
            new TupleModel<int, string, double>(1, "佣金账户", 0)
        };
        public INC<double> Withdrawalbe = new NC<double>(0);
        [NCFieldRequired("提现账号不可为空")]
        public INC<string> Account = new NCString();
        [NCFieldRequired("提现账号不可为空")]
        public INC<string> AccountName = new NCString();
        private string _WithdrawAmountStr;
        [Range(0, double.MaxValue, "提现金额必须大于{1}")]
        public double WithdrawAmount
        {
            get
            {
                // If TryParse fails, including on a null or empty string, the result stays 0, so
                // an empty box reads as zero.
                double result = 0;
                double.TryParse(WithdrawAmountStr, out result);
                return result;
            }
            set
            {
                // N2 formats with two decimals, for example 12.5 becomes 12.50, and the result
                // then passes through the string setter's cleanup.
                WithdrawAmountStr = value.ToString("N2");
                RaisePropertyChanged(() => WithdrawAmount);
                RaisePropertyChanged(() => WithdrawAmountStr);
            }
        }
        public string WithdrawAmountStr
        {
            get { return _WithdrawAmountStr; }
            set
            {
                /*只可输入两位小数*/
                value = Regex.Replace(value, @"^\.", "0.");
                // Strips leading zeros before a nonzero digit, so 007 becomes 7 and 0012 becomes
                // 12.
                value = Regex.Replace(value, @"^0+([1-9]+)", "$1");
                // Collapses runs of dots, so 3..5 becomes 3.5.
                value = Regex.Replace(value, @"\.{2,}", ".");
                // Reduces several leading zeros to one, so 000 becomes 0 and 00.5 becomes 0.5.
                value = Regex.Replace(value, @"^0+(\.*)", "0$1");
                // Cuts everything after the second decimal digit, so 12.345 becomes 12.34. A value
                // with fewer than two decimals is left alone by this step.
                value = Regex.Replace(value, @"^(\d+)(\.)(\d\d).*$", "$1$2$3");
                // Drops a dot typed straight after one decimal when the integer part is 0, so 0.5.
                // becomes 0.5.
                value = Regex.Replace(value, @"^(0\.\d)\.", "$1");
                _WithdrawAmountStr = value;
                // Both notices follow the write to the backing field, so a view bound to either
                // property reads the cleaned text rather than what was typed.
                RaisePropertyChanged("WithdrawAmountStr");
                //修改此值，也要发出改变
                RaisePropertyChanged(() => WithdrawAmount);
            }
        }
        public INC<string> HandlingCharge = new NCString();
        public GuideViewModel ThreeDayGuideViewModel { get; set; }
        public INC<bool> ThreeDayIsFree = new NC<bool>(false);
        public INC<string> ThreeDayPlaceHolder = new NCString();
        public GuideViewModel VipDayGuideViewModel { get; set; }
        public INC<string> VipDayPlaceHolder = new NCString();

        public INC<string> CommAccountWithdrawTips = new NCString();
        public INC<string> CommAccountWithdrawTimes = new NCString();

        public MvxCommand<int> WithdrawTypeChangeCommand { get; set; }
        public INC<int> WithdrawType = new NC<int>();
        public IMvxCommand ShowAccountTypeSelectedCommand { get; set; }
        public IMvxCommand AccountSettingCommand { get; set; }
        public IMvxCommand WithdrawAllCommand { get; set; }
        public IMvxCommand VipDayGuideCommand { get; set; }
        public IMvxCommand ThreeDayGuideCommand { get; set; }
        public ButtonModel SubmitButton { get; set; } = new ButtonModel("确认提现", false);

        public void Init(double balance, double freeze, double commission, int accountType = 0)
        {
            // accountType must be 0 or 1, because any other index throws from the list indexer.
            // The selected entry is the same object whose Item3 is written next, so the selection
            // sees the amounts set after it.
            CurrentAccountType.Value = this.AccountType[accountType];
            this.AccountType[0].Item3 = balance;
            this.AccountType[1].Item3 = commission;
            this.Freeze.Value = freeze;
        }
    }
}
