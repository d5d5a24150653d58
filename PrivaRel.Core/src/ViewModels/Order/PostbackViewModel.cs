/*
 * Backs the form for sending goods back for an order. Init keeps the order, prefills the
 * consignee, phone and address from it, and wires a handler that enables submit only when a
 * courier is chosen and a tracking number is entered. The handler runs once at the start and again
 * on each change to SelectedExpress or LogisticsNum.
 */
using Newtonsoft.Json.Linq;

using Cynovio.YanZhi.AppModel;

using System;
using MvvmCross.Core.ViewModels;
using Cynovio.MvvmCross.Plugin.Dialogs;
using PrivaRel.Core.Models;

using MvvmCross.FieldBinding;
using PrivaRel.Core.Messages;

namespace PrivaRel.Core.ViewModels.Order
{
    /// <summary>
    /// 申请回寄
    /// </summary>
    public class PostbackViewModel : BaseViewModel
    {
        public INC<string> Consignee = new NCString(30);
        public INC<string> Phone = new NCString(11);
        public INC<string> Address = new NCString(100);
        public INC<string> PostCode = new NCString(6);
        public INC<DropdownItem<string, string>> SelectedExpress = new NC<DropdownItem<string, string>>();
        public INC<DropdownList<string, string>> Expresses = new NC<DropdownList<string, string>>();
        public INC<string> LogisticsNum = new NCString(30);
        public INC<bool> SubmitButtonEnabled = new NC<bool>();
        /// <summary>
        /// Starts grey so the button looks disabled before Init runs the first check.
        /// </summary>
        public INC<string> SubmitButtonBackcolor = new NCString("#D2D2D2");

        public MvvmCross.Core.ViewModels.IMvxCommand ScanLogisticsNumCommand { get; set; }
        public MvvmCross.Core.ViewModels.IMvxCommand SubmitCommand { get; set; }

        internal OrderResponse OrderDetails { get; set; }

        /// <summary>
        /// The handler is run before it is subscribed, so the first state is set even if no change
        /// event ever fires. Prefilling Consignee, Phone and Address afterwards does not re-run it,
        /// because only the courier and tracking-number fields are subscribed.
        /// </summary>
        public void Init(OrderResponse order)
        {
            OrderDetails = order;
            EventHandler changeSubmitButtonEnabled = (sender, e) =>
            {
                // The ?. treats "no courier selected" as a null name, which disables the button.
                // For example, a selected courier with LogisticsNum "  " still gives false and
                // grey, because whitespace counts as blank.
                SubmitButtonEnabled.Value = !string.IsNullOrWhiteSpace(SelectedExpress.Value?.Name) && !string.IsNullOrWhiteSpace(LogisticsNum.Value);
                SubmitButtonBackcolor.Value = SubmitButtonEnabled.Value ? "#fe5151" : "#D2D2D2";
            };
            changeSubmitButtonEnabled(null, null);
            SelectedExpress.Changed += changeSubmitButtonEnabled;
            LogisticsNum.Changed += changeSubmitButtonEnabled;
            // The recipient fields come from the order's RName, RMobile and RAddress, so the user
            // can change them before submitting.
            Consignee.Value = order.RName;
            Phone.Value = order.RMobile;
            Address.Value = order.RAddress;
        }
    }
}
