/*
 * Holds the display fields for an order detail screen: status, description, consignee, product,
 * commission and income strings, a product price, extra key/value info, remaining time and the
 * first logistics record. Init copies only the order id from the passed order. Every other field
 * keeps its initial value until other code fills it, and the three commands are left unassigned.
 * OriginOrderDetails and LogisticsFirstOrDefault go through SetProperty so bindings are notified
 * when they are replaced.
 */
using MvvmCross.Core.ViewModels;
using MvvmCross.FieldBinding;
using PrivaRel.Core.Models;
using PrivaRel.Core.Services;
using MVVMCross.Plugins.Validation;
using Cynovio.YanZhi.AppModel;
using System;

namespace PrivaRel.Core.ViewModels.Order
{
    public class DetailsForCheckedFailViewModel : BaseViewModel
    {
        OrderResponse _OriginOrderDetails;

        public INC<string> Status = new NCString();
        public INC<string> Description = new NCString();
        public INC<string> LiveTimes = new NCString();
        public INC<string> ConsigneeName = new NCString();
        public INC<string> ConsigneePhone = new NCString();
        public INC<string> ConsigneeAddress = new NCString();
        public INC<string> UserWord = new NCString();
        public INC<string> ProductImg = new NCString();
        public INC<string> ProductName = new NCString();
        public INC<string> GuaranteePrice = new NCString();
        public INC<string> ShotCommission = new NCString();
        public INC<string> ShareCommission = new NCString();
        public INC<string> SubsidyCommission = new NCString();
        public INC<string> SumIncome = new NCString();
        public INC<string> ActivityType = new NCString();
        public INC<string> OrderId = new NCString();
        public INC<double> ProductPrice = new NC<double>();
        public INCDictionary<string, string> OtherInfos = new NCDictionary<string, string>();

        public TimeSpan RemainTime { get; set; }

        /// <summary>
        /// Starts as an empty KuaidiResponse rather than null, so bindings that read it before
        /// logistics data is set get an object.
        /// </summary>
        KuaidiResponse _LogisticsFirstOrDefault = new KuaidiResponse();
        public KuaidiResponse LogisticsFirstOrDefault
        {
            get { return _LogisticsFirstOrDefault; }
            set { SetProperty(ref _LogisticsFirstOrDefault, value); }
        }

        public IMvxCommand EnterLogisticsViewCommand { get; set; }
        public IMvxCommand EnterActivityDetails { get; set; }

        public IMvxCommand UpdateReportCommand { get; set; }

        public OrderResponse OriginOrderDetails
        {
            get { return _OriginOrderDetails; }
            set { SetProperty(ref _OriginOrderDetails, value); }
        }

        /// <summary>
        /// Reads order.OrderId directly, so a null order throws a NullReferenceException.
        /// </summary>
        public void Init(OrderResponse order)
        {
            this.OrderId.Value = order.OrderId;
        }
    }
}
