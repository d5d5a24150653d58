/*
 * Holds an order's appeal reason, detail text, proof strings and original proof images as bindable
 * fields. Init stores only the order id passed at navigation, and nothing here fills the fields.
 */
using MvvmCross.Plugins.Messenger;
using PrivaRel.Core.Models;
using MvvmCross.FieldBinding;
using Cynovio.YanZhi.AppModel;

namespace PrivaRel.Core.ViewModels.Order
{
    public class AppealInfoViewModel : BaseViewModel
    {
        public INC<string> AppealReason = new NCString();
        public INC<string> AppealReasonDetail = new NCString(500);

        public INCList<string> Proofs = new NCList<string>();
        public INCList<ImageAddress> OriginProofs = new NCList<ImageAddress>();

        internal string OrderId { get; set; }

        public void Init(string orderId)
        {
            this.OrderId = orderId;
        }
    }
}
