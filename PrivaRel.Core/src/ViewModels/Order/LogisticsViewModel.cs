/*
 * Shows tracking for one shipment: the logistics id, the courier name and a list of trace entries.
 * Init copies the two strings into bindable fields, and Trace is filled elsewhere. The nested
 * Parameter class exposes the same two values under the names Init uses.
 */
using Newtonsoft.Json.Linq;

using MvvmCross.Core.ViewModels;
using MvvmCross.FieldBinding;
using Cynovio.YanZhi.AppModel;
using PrivaRel.Core.Models;

namespace PrivaRel.Core.ViewModels.Order
{
    /// <summary>
    /// 订单跟踪处理 
    /// </summary>
    public class LogisticsViewModel : BaseViewModel
    {
        public INC<string> LogisticsId = new NCString();
        public INC<string> Express = new NCString();
        /// <summary>
        /// Starts empty; nothing here fills it from LogisticsId and Express.
        /// </summary>
        public INCList<KuaidiResponse> Trace = new NCList<KuaidiResponse>();
        public void Init(string logisticsId,string expressName)
        {
            LogisticsId.Value = logisticsId;
            Express.Value = expressName;
        }

        /// <summary>
        /// Navigation parameters: logisticsId and expressName are Init's parameters.
        /// </summary>
        public class Parameter
        {
            public string ExpressCode { get; set; }
            public string ExpressCompanyName { get; set; }
            /// <summary>
            /// Read-only aliases, so ExpressCode arrives as Init's logisticsId and
            /// ExpressCompanyName as its expressName.
            /// </summary>
            public string logisticsId { get { return ExpressCode; } }
            public string expressName { get { return ExpressCompanyName; } }
        }

        public MvvmCross.Core.ViewModels.IMvxCommand CopyCommand { get; set; }
    }
}
