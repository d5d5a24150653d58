/*
 * Holds the state for a payment screen: order id, source, payment-way selection, balance, wallet
 * visibility, address, remark, amount and a countdown. Init stores the two navigation values and
 * links RemainPayTime to RemainPayTimeFormatted, so each change to the TimeSpan rewrites the
 * display string. Address goes through SetProperty, so bindings on that property are notified. The
 * commands have public setters and stay null until something assigns them.
 */
using System;
using System.Linq;
using PrivaRel.Core.Models;
using PrivaRel.Core.Services;
using MvvmCross.Core.ViewModels;
using MvvmCross.FieldBinding;
using MvvmCross.Platform;
using Newtonsoft.Json;
using Cynovio.YanZhi.AppModel;

namespace PrivaRel.Core.ViewModels.Pay
{
	public class PayViewModel : BaseViewModel
	{
		internal string OrderId
		{
			get;
            private set;
		}

        internal string From
		{
			get;
            private set;
		}

		internal INC<bool> HasSetPaypwd = new NC<bool>();

        public INC<double> Balance = new NC<double>();

		/// <summary>
		/// Starts at 1, so a payment way is already selected before the user picks one.
		/// </summary>
		public INC<int> PayWay = new NC<int>(1);

		public INC<bool> WalletPayVisible = new NC<bool>();

		private AddressResponse _Address;

		public IMvxCommand AddAddressCommand { get; set; }

		public IMvxCommand ChooseAddressCommand { get; set; }

		public MvxCommand<int> PayWayChangedCommand { get; set; }

		public IMvxCommand PayCommand { get; set; }

		public INC<string> UserRemark = new NCString(30);

		public INC<TimeSpan> RemainPayTime = new NC<TimeSpan>();

		public INC<string> RemainPayTimeFormatted = new NCString();

		public INC<double> PayAmount = new NC<double>();

		/// <summary>
		/// SetProperty stores the value and raises property change, so a view bound to Address
		/// updates when a new address is chosen.
		/// </summary>
		public AddressResponse Address
		{
			get
			{
				return this._Address;
			}

			set
			{
				this.SetProperty(ref this._Address, value);
			}
		}

		/// <summary>
		/// Navigation parameters: the property names are Init's parameter names.
		/// </summary>
		public class PayParameter
		{
			public PayParameter(string orderId, string from)
			{
				this.orderId = orderId;
				this.from = from;
			}

			public string orderId { get; private set; }
			public string from { get; private set; }
		}

        public void Init(string orderId, string from)
        {
            this.OrderId = orderId;
            this.From = from;
			// The handler is attached on every call to Init, so the formatted text follows any
			// later change to RemainPayTime.
			RemainPayTime.Changed += (sender, e) =>
				{
                    // Only the hours, minutes and seconds components are used, so 1 h 5 min 9 s
                    // gives "01:05:09" and any whole days in the TimeSpan do not appear.
                    RemainPayTimeFormatted.Value = RemainPayTime.Value.ToString("hh\\:mm\\:ss");
				};
        }
	}
}
