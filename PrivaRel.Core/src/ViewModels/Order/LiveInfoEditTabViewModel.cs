/*
 * Holds a list of per-tab live-info edit view models plus the order id and edit flag received at
 * navigation through Init.
 */
using PrivaRel.Core.Models;
using PrivaRel.Core.Services;
using MvvmCross.FieldBinding;
using Cynovio.YanZhi.AppModel;

namespace PrivaRel.Core.ViewModels.Order
{
    public class LiveInfoEditTabViewModel : BaseViewModel
    {
        internal string OrderId { get; private set; }
        internal bool AllowEdit { get; private set; }

        public INCList<LiveInfoEditViewModel> Tabs = new NCList<LiveInfoEditViewModel>();

        public void Init(string orderId, bool allowEdit)
        {
            this.OrderId = orderId;
            this.AllowEdit = allowEdit;
        }

        /// <summary>
        /// Navigation parameters: orderId and allowEdit are Init's parameters.
        /// </summary>
        public class Parameter
        {
            public string OrderId { get; set; }
            public bool IsOnceLoad { get; set; }
            /// <summary>
            /// These are read-only aliases: orderId returns OrderId and allowEdit returns
            /// IsOnceLoad, so setting IsOnceLoad is what sets the edit flag.
            /// </summary>
            public string orderId { get { return OrderId; } }
            public bool allowEdit { get { return IsOnceLoad; } }
        }
    }
}
