/*
 * Bindable display state for the detail screen of a closed order task, with the same status,
 * consignee, product, commission, extra-info and logistics fields as
 * DetailsForSupplierWaitTakeViewModel. It adds ResetOrderButton, which starts hidden and which
 * Init may reveal. Init copies OrderId from the given OrderResponse and then checks the order's
 * State and ArticleType. Only that check decides whether the button becomes visible. A null order
 * throws on the first line of Init, before the visibility check runs.
 */
using System;
using Cynovio.YanZhi.AppModel;
using PrivaRel.Core.Models;
using MvvmCross.FieldBinding;
using MvvmCross.Core.ViewModels;

namespace PrivaRel.Core.ViewModels.Order
{
    public class DetailsForTaskCloseViewModel : BaseViewModel
    {
        #region INCView
        public INC<string> Status = new NCString();
        public INC<string> Description = new NCString();
        public INC<string> LiveTimes = new NCString();
        public INC<string> ConsigneeName = new NCString();
        public INC<string> ConsigneePhone = new NCString();
        public INC<string> ConsigneeAddress = new NCString();
        public TimeSpan RemainTime { get; set; }

        /// <summary>
        /// Initialised to a new KuaidiResponse, so readers see an empty response rather than null
        /// before the first assignment.
        /// </summary>
        private KuaidiResponse _LogisticsFirstOrDefault = new KuaidiResponse();
        public KuaidiResponse LogisticsFirstOrDefault
        {
            get { return _LogisticsFirstOrDefault; }
            set { SetProperty(ref  _LogisticsFirstOrDefault, value); }
        }
        public INC<string> UserWord = new NCString();
        public INC<string> ProductImg = new NCString();
        public INC<string> ProductName = new NCString();
        public INC<double> ProductPrice = new NC<double>();
        public INC<string> GuaranteePrice = new NCString();
        public INC<string> ShotCommission = new NCString();
        public INC<string> ShareCommission = new NCString();
        public INC<string> SubsidyCommission = new NCString();
        public INC<string> SumIncome = new NCString();
        public INC<string> ActivityType = new NCString();
        public INC<string> OrderId = new NCString();

        public INCDictionary<string, string> OtherInfos = new NCDictionary<string, string>();

        /// <summary>
        /// Both commands are left null by this class; whatever creates the view model must set
        /// them.
        /// </summary>
        public IMvxCommand EnterLogisticsViewCommand { get; set; }
        public IMvxCommand EnterActivityDetails { get; set; }

        /// <summary>
        /// The object initializer replaces Visibility with a false value, so the button is hidden
        /// from construction until Init finds a qualifying order.
        /// </summary>
        public ButtonModel ResetOrderButton = new ButtonModel("重启订单", true)
        {
            Visibility = new NC<bool>(false)
        };
        #endregion
        /// <summary>
        /// Init never fills this backing field, so OriginOrderDetails stays null until its setter
        /// is called.
        /// </summary>
        private OrderResponse _OriginOrderDetails;
        public OrderResponse OriginOrderDetails
        {
            get { return _OriginOrderDetails; }
            set { SetProperty(ref _OriginOrderDetails, value); }
        }

        public void Init(OrderResponse order)
        {
            OrderId.Value = order.OrderId;
            // Restart is offered only for CLOSED_TIMEOUT orders whose article type is not Invite. A
            // later Init with any other order never hides a button already shown.
            if (order.State == EnumOrderState.CLOSED_TIMEOUT && order.ArticleType != EnumArticleType.Invite)
            {
                // This sets the Value of the existing Visibility object instead of replacing it,
                // so anything already holding that object sees the change.
                ResetOrderButton.Visibility.Value = true;
            }
        }
    }
}
