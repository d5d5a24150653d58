/*
 * Bindable display state for an order-detail screen. It holds status, description, consignee,
 * product and commission fields, plus an extra-info dictionary, a remaining-time span and the
 * first logistics record. The only commands are EnterLogisticsViewCommand and
 * EnterActivityDetails, and this class assigns neither. Init copies OrderId from the supplied
 * OrderResponse and touches nothing else. A null order makes it throw, and OriginOrderDetails
 * keeps its null default.
 */
using System;
using Cynovio.YanZhi.AppModel;
using PrivaRel.Core.Models;
using MvvmCross.FieldBinding;
using MvvmCross.Core.ViewModels;

namespace PrivaRel.Core.ViewModels.Order
{
    public class DetailsForWaitCheckViewModel : BaseViewModel
    {
        #region INCView
        public INC<string> Status = new NCString();
        public INC<string> Description = new NCString();
        public INC<string> LiveTimes = new NCString();
        public INC<string> ConsigneeName = new NCString();
        public INC<string> ConsigneePhone = new NCString();
        public INC<string> ConsigneeAddress = new NCString();
        /// <summary>
        /// Plain auto-property without SetProperty, unlike the two wrapped properties in this
        /// class.
        /// </summary>
        public TimeSpan RemainTime { get; set; }
        /// <summary>
        /// Begins as a new KuaidiResponse, so bindings reading it before the first assignment never
        /// get null.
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

        /// <summary>
        /// Starts empty; nothing in this class adds entries to it.
        /// </summary>
        public INCDictionary<string, string> OtherInfos = new NCDictionary<string, string>();

        public IMvxCommand EnterLogisticsViewCommand { get; set; }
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
