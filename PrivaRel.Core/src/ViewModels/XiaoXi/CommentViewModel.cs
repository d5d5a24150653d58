using PrivaRel.Core.Models;
using PrivaRel.Core.Services;
using MvvmCross.FieldBinding;

namespace PrivaRel.Core.ViewModels.XiaoXi
{
    /// <summary>
    /// 评论列表
    /// </summary>
    public class CommentViewModel : PagerViewModel<CommentItemModel>
    {
        /// <summary>
        /// 是不是本人的
        /// </summary>
        public INC<bool> IsSelf = new NC<bool>(false);
    }
}
