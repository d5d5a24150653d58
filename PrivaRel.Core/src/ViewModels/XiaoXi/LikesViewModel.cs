using PrivaRel.Core.Models;
using MvvmCross.FieldBinding;
using Cynovio.YanZhi.AppModel;

namespace PrivaRel.Core.ViewModels.XiaoXi
{
    /// <summary>
    /// 赞的消息列表
    /// </summary>
	public class LikesViewModel : PagerViewModel<ZanLogItemModel>
	{
        /// <summary>
        /// 是否是自己...
        /// </summary>
		public INC<bool> IsSelf = new NC<bool>(false);
	}
}
