/*
 * Holds the bindable fields for the details page of an order that is still waiting for payment.
 * Init copies only the order id, so status, product, commission and extra-info fields, RemainTime
 * and OriginOrderDetails must be filled elsewhere. The original order response is kept behind a
 * property that notifies on change.
 */
using PrivaRel.Core.Models;
using PrivaRel.Core.Messages;

using Cynovio.YanZhi.AppModel;

using Newtonsoft.Json.Linq;

using System;
using MvvmCross.FieldBinding;
using MvvmCross.Core.ViewModels;

namespace PrivaRel.Core.ViewModels.Order
{
    /// <summary>
    /// 订单详情
    /// </summary>
    public class DetailsForWaitPayViewModel : BaseViewModel
    {
        OrderResponse _OriginOrderDetails;
        public INC<string> Status = new NCString();
        public INC<string> Description = new NCString();
        public INC<string> LiveTimes = new NCString();
        public INC<string> UserWord = new NCString();
        public INC<string> ProductImg = new NCString();
        public INC<string> ProductName = new NCString();
        public INC<double> ProductPrice = new NC<double>();
        /// <summary>
        /// The guarantee, commission and income figures are strings, unlike ProductPrice, so they
        /// must already be formatted when assigned.
        /// </summary>
        public INC<string> GuaranteePrice = new NCString();
        public INC<string> ShotCommission = new NCString();
        public INC<string> ShareCommission = new NCString();
        public INC<string> SubsidyCommission = new NCString();
        public INC<string> SumIncome = new NCString();
        public INC<string> ActivityType = new NCString();
        public INC<string> OrderId = new NCString();
        /// <summary>
        /// A plain auto-property with no change notification, so a bound countdown does not refresh
        /// just because this value is reassigned.
        /// </summary>
        public TimeSpan RemainTime { get; set; }
        /// <summary>
        /// Holds extra label/value pairs for the page; nothing here fills it.
        /// </summary>
        public INCDictionary<string, string> OtherInfos = new NCDictionary<string, string>();
        public IMvxCommand EnterActivityDetails { get; set; }
        public IMvxCommand PayCommand { get; set; }
        /// <summary>
        /// Set through SetProperty rather than directly on the field, so a change can raise a
        /// notification for bindings.
        /// </summary>
        public OrderResponse OriginOrderDetails
        {
            get { return _OriginOrderDetails; }
            set { SetProperty(ref _OriginOrderDetails, value); }
        }

        /// <summary>
        /// Reads only order.OrderId; OriginOrderDetails is not set from this argument.
        /// </summary>
        public void Init(OrderResponse order)
        {
            OrderId.Value = order.OrderId;
        }
    }
}
