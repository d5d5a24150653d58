using Newtonsoft.Json.Linq;

using APIs = Cynovio.YanZhi.AppModel.API.Obsoletes;
using MvvmCross.Core.ViewModels;
using MvvmCross.FieldBinding;
using Cynovio.YanZhi.AppModel;

namespace PrivaRel.Core.ViewModels.Order
{
    /// <summary>
    /// 订单跟踪处理 
    /// </summary>
    public class LogisticsViewModel : BaseViewModel
    {
        public INC<string> LogisticsId = new NCString();
        public INC<string> Express = new NCString();
        public INCList<KuaidiResponse> Trace = new NCList<KuaidiResponse>();
        /// <summary>
        /// Stores the tracking number and carrier name as given. Trace is not touched, so earlier
        /// entries stay.
        /// </summary>
        public void Init(string logisticsId,string expressName)
        {
            LogisticsId.Value = logisticsId;
            Express.Value = expressName;
        }
        public MvvmCross.Core.ViewModels.IMvxCommand CopyCommand { get; set; }
    }
}
