/*
 * Bindable display state for an order-detail screen with the widest set of actions in this group.
 * Besides the shared status, consignee, product, commission and extra-info fields, it keeps a list
 * of logistics strings next to the single LogisticsFirstOrDefault record. It adds report,
 * live-time setting, appeal and activity-requirement commands, plus a visibility flag that starts
 * at false. Init copies only OrderId from the given OrderResponse, so a null order throws. The
 * commands stay null, and OriginOrderDetails keeps its null default.
 */
using System;
using Cynovio.YanZhi.AppModel;
using PrivaRel.Core.Models;
using MvvmCross.FieldBinding;
using MvvmCross.Core.ViewModels;

namespace PrivaRel.Core.ViewModels.Order
{
    public class DetailsForWaitTakeViewModel : BaseViewModel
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
        /// Starts as an empty list; no member of this class adds to it, and it is separate from
        /// LogisticsFirstOrDefault.
        /// </summary>
        public INCList<string> Logistics = new NCList<string>();

        /// <summary>
        /// Starts as a new KuaidiResponse, so bindings see an empty response rather than null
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

        public IMvxCommand EnterLogisticsViewCommand { get; set; }
        public IMvxCommand EnterActivityDetails { get; set; }
        /// <summary>
        /// These four command auto-properties are never set in this class, so each is null until
        /// assigned from outside.
        /// </summary>
        public IMvxCommand WriteReportCommand { get; set; }
        public IMvxCommand LiveTimeSettingCommand { get; set; }
        public IMvxCommand AppealCommand { get; set; }
        public IMvxCommand ActivityRequirement { get; set; }
        /// <summary>
        /// Defaults to false; nothing in this class switches it on, including Init.
        /// </summary>
        public INC<bool> ActivityRequirementVisbility = new NC<bool>();
        #endregion
        private OrderResponse _OriginOrderDetails;
        public OrderResponse OriginOrderDetails
        {
            get { return _OriginOrderDetails; }
            set { SetProperty(ref _OriginOrderDetails, value); }
        }

        public void Init(OrderResponse order)
        {
            // Only OrderId is set here; RemainTime stays TimeSpan.Zero and the Logistics list
            // stays empty.
            OrderId.Value = order.OrderId;

        }

    }
}
