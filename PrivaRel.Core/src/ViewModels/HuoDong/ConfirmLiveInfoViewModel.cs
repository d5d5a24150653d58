/*
 * Holds what an invited creator confirms before joining a live activity: a return address, a
 * commission picked from a menu list, and a submit button. Init stores the activity. Address goes
 * through SetProperty, so only assigning a new AddressResponse raises change notification; edits
 * inside the object are not observed here.
 */
using PrivaRel.Core.Models;
using Cynovio.YanZhi.AppModel;
using MvvmCross.Core.ViewModels;
using MvvmCross.FieldBinding;
using PrivaRel.Core.Helper;
using PrivaRel.Core.Services;
using PrivaRel.Core.Controllers;

namespace PrivaRel.Core.ViewModels.HuoDong
{
	/// <summary>
	/// 确认达人参与直播的一些退货地址，佣金等信息
	/// </summary>
	public class ConfirmLiveInfoViewModel : BaseViewModel
	{
		internal ActivityResponse Activity { get; set; }

		private AddressResponse _Address;
		public AddressResponse Address
		{
			get
			{
				return _Address;
			}
			set
			{
				SetProperty(ref _Address, value);
			}
		}

		public INCList<MenuModel> Commissions = new NCList<MenuModel>();

		public MvxCommand<MenuModel> CommissionsTapCommand { get; set; }

		public IMvxCommand AddAddressCommand { get; set; }

		public IMvxCommand ChooseAddressCommand { get; set; }

		public ButtonModel SubmitButton { get; set; } = new ButtonModel("提交", true);

		public void Init(ActivityResponse activity)
		{
			this.Activity = activity;
		}
	}
}
