/*
 * Holds the order id and the source value passed through Init for the payment result screen, plus
 * a settable StatusCommand. No logic runs here beyond storing the two values.
 */
using System.Linq;
using PrivaRel.Core.Models;
using PrivaRel.Core.Services;
using MvvmCross.Core.ViewModels;
using MvvmCross.FieldBinding;
using MvvmCross.Platform;
using Newtonsoft.Json;
using Cynovio.YanZhi.AppModel;

namespace PrivaRel.Core.ViewModels.Pay
{
    public class PayResultViewModel : BaseViewModel
    {
        internal string OrderId
        {
            get;
            private set;
        }

        internal string From
        {
            get;
            private set;
        }


        public IMvxCommand StatusCommand { get; set; }

        public void Init(string orderId, string from)
        {
            this.OrderId = orderId;
            this.From = from;
        }
    }
}
