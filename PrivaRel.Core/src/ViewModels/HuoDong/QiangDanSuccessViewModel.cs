/*
 * Shows payment details for an order: commission, frozen money, intro text, and the remaining pay
 * time with its hh:mm:ss text. Init stores the activity type and order id, hooks the formatter,
 * and then sets the remaining time from the expiry.
 */
using PrivaRel.Core.Controllers;
using System;
using Cynovio.YanZhi.AppModel;
using MvvmCross.Core.ViewModels;
using MvvmCross.FieldBinding;
using PrivaRel.Core.Models;
using PrivaRel.Core.Helper;

namespace PrivaRel.Core.ViewModels.HuoDong
{
	public class QiangDanSuccessViewModel : BaseViewModel
	{
		public EnumActivityType ActivityType { get; set; }

		public INC<double> Commission = new NC<double>();

		public INC<double> FrozenMoney = new NC<double>();

		public INC<string> FlowIntro = new NCString();

		public INC<TimeSpan> RemainPayTime = new NC<TimeSpan>();

		public INC<string> RemainPayTimeFormatted = new NCString();

		public IMvxCommand PayCommand { get; set; }

		public string OrderId { get; private set; }

		public void Init(EnumActivityType activityType, string orderId, DateTime expireTime, double frozenMoney, double commission)
		{
			this.ActivityType = activityType;
			this.OrderId = orderId;
			// Attached before RemainPayTime is set, so the first value is formatted as well.
			this.RemainPayTime.Changed += (sender, e) =>
		   {
			   // Only the hours-of-day part is shown. Example: 1 day 2 h 3 min 4 s shows as
			   // 02:03:04. A custom TimeSpan format also omits the sign of a negative span.
			   RemainPayTimeFormatted.Value = RemainPayTime.Value.ToString(@"hh\:mm\:ss");
		   };
			// Uses local time. The span is computed once here; nothing in this class decrements
			// it.
			this.RemainPayTime.Value = expireTime - DateTime.Now;
			this.FrozenMoney.Value = frozenMoney;
			this.Commission.Value = commission;
		}
	}
}
