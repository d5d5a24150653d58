using PrivaRel.Core.Models;
using PrivaRel.Core.Services;
using MvvmCross.FieldBinding;
using Cynovio.YanZhi.AppModel;

namespace PrivaRel.Core.ViewModels.XiaoXi
{
    /// <summary>
    /// 消息详细
    /// </summary>
    public class DetailsViewModel : PagerViewModel<MsgDetailResponse>
    {
        /// <summary>
        /// 要初始化的内容
        /// </summary>
        public INC<MsgResponse> Model = new NC<MsgResponse>();
        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="model"></param>
		public void Init(MsgResponse model)
		{
			// The model is stored as passed, null included. The paged message list is neither
			// loaded nor reset here.
			Model.Value = model;
		}
    }
}
