/*
 * Holds the bindable display state for one order-detail screen. It covers the order status, the
 * consignee, the product and commission amounts, a key-value map of extra details, the first
 * logistics record and the navigation commands. Init takes an OrderResponse and copies only its
 * OrderId into the OrderId value. Every other field keeps its initial value within this class, and
 * OriginOrderDetails stays null. Init reads order.OrderId directly, so a null order throws a
 * NullReferenceException.
 */
using System;
using Cynovio.YanZhi.AppModel;
using PrivaRel.Core.Models;
using MvvmCross.FieldBinding;
using MvvmCross.Core.ViewModels;

namespace PrivaRel.Core.ViewModels.Order
{
    public class DetailsForSupplierWaitTakeViewModel : BaseViewModel
    {
        #region INCView
        public INC<string> Status = new NCString();
        public INC<string> Description = new NCString();
        public INC<string> LiveTimes = new NCString();
        public INC<string> ConsigneeName = new NCString();
        public INC<string> ConsigneePhone = new NCString();
        public INC<string> ConsigneeAddress = new NCString();
        /// <summary>
        /// Auto-property: unlike LogisticsFirstOrDefault and OriginOrderDetails, its setter does
        /// not go through SetProperty.
        /// </summary>
        public TimeSpan RemainTime { get; set; }

        /// <summary>
        /// Starts as a new KuaidiResponse, so reading LogisticsFirstOrDefault before any assignment
        /// gives an object, not null.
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
        /// The three commands are plain auto-properties that this class never assigns, so each one
        /// is null until set from outside.
        /// </summary>
        public IMvxCommand EnterLogisticsViewCommand { get; set; }
        public IMvxCommand EnterLogisticsForPostbackViewCommand { get; set; }
        public IMvxCommand EnterActivityDetails { get; set; }
        #endregion
        private OrderResponse _OriginOrderDetails;
        public OrderResponse OriginOrderDetails
        {
            get { return _OriginOrderDetails; }
            set { SetProperty(ref _OriginOrderDetails, value); }
        }

        public void Init(OrderResponse order)
        {
            OrderId.Value = order.OrderId;

        }
    }
}
