/*
 * Bindable display state for the detail screen of a finished order task. It has the same status,
 * consignee, product, commission, extra-info and logistics fields as the sibling detail view
 * models. It has no RemainTime property, and it adds EvaluateCommand next to the two logistics
 * commands and the activity-details command. Init copies only the OrderId from the given
 * OrderResponse, so a null argument throws a NullReferenceException. No other field is changed by
 * Init, and OriginOrderDetails remains null until something calls its setter.
 */
using Cynovio.YanZhi.AppModel;
using PrivaRel.Core.Models;
using MvvmCross.FieldBinding;
using MvvmCross.Core.ViewModels;

namespace PrivaRel.Core.ViewModels.Order
{
    public class DetailsForTaskDoneViewModel : BaseViewModel
    {
        #region INCView
        public INC<string> Status = new NCString();
        public INC<string> Description = new NCString();
        public INC<string> LiveTimes = new NCString();
        public INC<string> ConsigneeName = new NCString();
        public INC<string> ConsigneePhone = new NCString();
        public INC<string> ConsigneeAddress = new NCString();
        /// <summary>
        /// Starts as a non-null KuaidiResponse; the setter goes through SetProperty, while the INC
        /// fields above are updated through their own Value.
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
        /// None of these four commands is assigned in this class, so each stays null until set from
        /// outside.
        /// </summary>
        public IMvxCommand EnterLogisticsViewCommand { get; set; }
        public IMvxCommand EnterLogisticsForPostbackViewCommand { get; set; }
        public IMvxCommand EnterActivityDetails { get; set; }
        public IMvxCommand EvaluateCommand { get; set; }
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
