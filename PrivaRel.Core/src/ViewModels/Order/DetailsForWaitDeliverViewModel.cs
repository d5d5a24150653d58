/*
 * Bindable display state for an order-detail screen that has no logistics data. Unlike the sibling
 * detail view models, it has neither a LogisticsFirstOrDefault property nor a logistics command.
 * It keeps the status, consignee, product, commission and extra-info fields and a RemainTime span,
 * with EnterActivityDetails as its only command. Init copies only OrderId from the given
 * OrderResponse, so a null order throws. OriginOrderDetails stays null until its setter is called.
 */
using System;
using Cynovio.YanZhi.AppModel;
using PrivaRel.Core.Models;
using MvvmCross.FieldBinding;
using MvvmCross.Core.ViewModels;

namespace PrivaRel.Core.ViewModels.Order
{
    public class DetailsForWaitDeliverViewModel : BaseViewModel
    {
        #region INCView
        public INC<string> Status = new NCString();
        public INC<string> Description = new NCString();
        public INC<string> LiveTimes = new NCString();
        public INC<string> ConsigneeName = new NCString();
        public INC<string> ConsigneePhone = new NCString();
        public INC<string> ConsigneeAddress = new NCString();
        /// <summary>
        /// Auto-property with no SetProperty call; it starts at TimeSpan.Zero.
        /// </summary>
        public TimeSpan RemainTime { get; set; }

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
        /// Left null by this class until assigned from outside.
        /// </summary>
        public IMvxCommand EnterActivityDetails { get; set; }
        #endregion
        /// <summary>
        /// Null from construction; only the OriginOrderDetails setter fills it, through
        /// SetProperty.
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

        }
    }
}
