using PrivaRel.Core.Models;
using PrivaRel.Core.Services;
using MvvmCross.Core.ViewModels;
using MvvmCross.FieldBinding;
using Cynovio.YanZhi.AppModel;
using System;

namespace PrivaRel.Core.ViewModels.XiaoXi
{
    /// <summary>
    /// 回复别人的评论列表
    /// </summary>
    public class CommentReplyViewModel : BaseViewModel
    {
        /// <summary>
        /// 别人评论的内容
        /// </summary>
        public INC<string> ReplyText = new NCString();
        /// <summary>
        /// 发表评论者的头像
        /// </summary>
        public INC<string> ReplyAvatar = new NCString();
        /// <summary>
        /// 发表评论者的昵称
        /// </summary>
        public INC<string> ReplyNick = new NCString();
        /// <summary>
        /// 别人的评论的评论时间
        /// </summary>
        public INC<DateTime> ReplyTime = new NC<DateTime>();
        /// <summary>
        /// 发表评论者的角色
        /// </summary>
        public INC<EnumUserLevel> ReplyUserLevel = new NC<EnumUserLevel>();
        /// <summary>
        /// 输入框中的内容
        /// </summary>
        public INC<string> Content = new NCString(200);
        /// <summary>
        /// 评论文章的对象
        /// </summary>
        public INC<ArticleDetailResponse> Article = new NC<ArticleDetailResponse>();
        /// <summary>
        /// 被评论的id
        /// </summary>
        internal int ArticleId { get; private set; }
        /// <summary>
        /// 被评论的对象的ID
        /// </summary>
        internal int ObjectId { get; private set; }
        /// <summary>
        /// 被评论的type
        /// </summary>
        internal EnumDirectType ObjectType { get; private set; }

        /// <summary>
        /// 提交按钮ViewModel
        /// </summary>
		public ButtonModel SubmitButton = new ButtonModel("发送", false);
        /// <summary>
        /// 跳转到文章
        /// </summary>
        public IMvxCommand ShowArticleViewCommand { get; set; }

		/// <summary>
		/// 点击别人的评论 回复该评论
		/// </summary>
		/// <param name="articleId"></param>
		/// <param name="objectId"></param>
		/// <param name="replyText"></param>
		/// <param name="replyAvatar"></param>
		/// <param name="replyNick"></param>
		/// <param name="replyTime"></param>
		/// <param name="replyUserLevel"></param>
		/// <param name="objectType"></param>
		public void Init(int articleId, int objectId, string replyText, string replyAvatar,
			string replyNick, DateTime replyTime, EnumUserLevel replyUserLevel, EnumDirectType objectType)
		{
			// ArticleId, ObjectId and ObjectType have private setters, so Init is the only place
			// they change. Before it runs they hold 0 and the enum's zero value.
			ArticleId = articleId;
			ObjectId = objectId;
			ObjectType = objectType;

			// These fields only display the comment being answered. Init leaves Content, Article
			// and SubmitButton as they are, so a second call does not clear typed text.
			ReplyText.Value = replyText;
			ReplyAvatar.Value = replyAvatar;
			ReplyNick.Value = replyNick;
			// The time is stored exactly as passed. No time-zone conversion happens here.
			ReplyTime.Value = replyTime;
			ReplyUserLevel.Value = replyUserLevel;
		}
    }
}
