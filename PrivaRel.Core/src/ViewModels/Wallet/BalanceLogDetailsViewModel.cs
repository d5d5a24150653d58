/*
 * Shows one guarantee-money ledger entry. Init copies a CashDetailResponse into bindable fields
 * for the serial number, type, amount, in/out label, time and description, and keeps the record ID
 * internally.
 */
using PrivaRel.Core.Models;
using MvvmCross.FieldBinding;
using Cynovio.YanZhi.AppModel;
using System;

namespace PrivaRel.Core.ViewModels.Wallet
{
    /// <summary>
    /// 担保金收支明细
    /// </summary>
    public class BalanceLogDetailsViewModel : BaseViewModel
    {
        internal long Id { get; set; }
        public INC<string> SwiftNumber = new NCString();
        public INC<string> Type = new NCString();
        public INC<string> AmountLabel = new NCString();
        public INC<double> Amount = new NC<double>();
        public INC<DateTime> CreateTime = new NC<DateTime>();
        public INC<string> Description = new NCString();

        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="model"></param>
        public void Init(CashDetailResponse model)
        {
            // Id is a plain internal property, not a bindable field, so the view cannot show it.
            // The label comes from the model's InOut value and the description from its Subject.
            this.Id = model.ID;
            this.SwiftNumber.Value = model.SwiftNumber;
            this.Type.Value = model.CType;
            this.Amount.Value = model.Amount;
            this.AmountLabel.Value = model.InOut;
            this.CreateTime.Value = model.CreateTime;
            this.Description.Value = model.Subject;
        }
    }
}
