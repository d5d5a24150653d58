/*
 * Shows one commission ledger entry. Init copies a CashDetailResponse's ID, serial number, type,
 * amount, in/out label, time and subject into fields, and IncomeDetailsCommand is assigned from
 * outside.
 */
using PrivaRel.Core.Models;
using MvvmCross.Core.ViewModels;
using MvvmCross.FieldBinding;
using Cynovio.YanZhi.AppModel;
using System;

namespace PrivaRel.Core.ViewModels.Wallet
{
	/// <summary>
	/// 佣金收支明细
	/// </summary>
	public class CommissionLogDetailsViewModel : BaseViewModel
	{
		internal long Id { get; set; }
		public IMvxCommand IncomeDetailsCommand { get; set; }

		public INC<string> SwiftNumber = new NCString();
		public INC<string> Type = new NCString();
		public INC<string> AmountLabel = new NCString();
		public INC<double> Amount = new NC<double>();
		public INC<double> TechnologyServiceFee = new NC<double>();
		public INC<DateTime> CreateTime = new NC<DateTime>();
		public INC<string> Description = new NCString();

		/// <summary>
		/// 初始化
		/// </summary>
		/// <param name="model"></param>
		public void Init(CashDetailResponse model)
		{
			// Id stays internal and is not bound to the view. The description shown comes from the
			// model's Subject field, and the label comes from InOut.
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
