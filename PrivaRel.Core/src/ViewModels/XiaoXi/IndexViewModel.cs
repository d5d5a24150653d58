/*
 * Shows a paged message list and also keeps the latest comment, like, system and activity
 * messages, plus a callback for creating custom messages. ActivityMessageChanged works as a
 * toggle, not a state. The constructor flips it whenever PagerItems is replaced and whenever the
 * newly assigned collection reports a change, so anything watching it sees a new value on each
 * such event.
 */
using PrivaRel.Core.Models;
using PrivaRel.Core.Services;
using MvvmCross.Core.ViewModels;
using MvvmCross.FieldBinding;
using Cynovio.YanZhi.AppModel;
using System;

namespace PrivaRel.Core.ViewModels.XiaoXi
{
    /// <summary>
    /// 消息首页
    /// </summary>
    public class IndexViewModel : PagerViewModel<MsgListItemModel>
    {
        /// <summary>
        /// 最后一条评论
        /// </summary>
        public INC<MsgListItemModel> CommentMessage = new NC<MsgListItemModel>();
        /// <summary>
        /// 最后一条点赞
        /// </summary>
        public INC<MsgListItemModel> LikeMessage = new NC<MsgListItemModel>();
        /// <summary>
        /// 最后一条系统消息
        /// </summary>
        public INC<MsgListItemModel> SystemMessage = new NC<MsgListItemModel>();
        /// <summary>
        /// 最后一条活动消息
        /// </summary>
        public INC<MsgListItemModel> ActivityMessage = new NC<MsgListItemModel>();
        /// <summary>
        /// 创建自定义消息的回调
        /// </summary>
        public System.Action<string, int> CreateCustomMessage;
        /// <summary>
        /// 活动消息变更
        /// </summary>
        public INC<bool> ActivityMessageChanged = new NC<bool>(false);

        /// <summary>
        /// Constructor
        /// </summary>
        public IndexViewModel()
        {
            //列表赋值通知
            PagerItems.Changed += (sender, e) =>
            {
                ActivityMessageChanged.Value = !ActivityMessageChanged.Value;
                // Subscribes to each newly assigned collection without a null check, so PagerItems
                // must not be set to null.
                PagerItems.Value.CollectionChanged += (sc, ec) =>
                    {
                        // Flips once per change event from the collection. For example, three
                        // separate events leave the value opposite to where it started.
                        ActivityMessageChanged.Value = !ActivityMessageChanged.Value;
                    };
            };
        }
    }
}
