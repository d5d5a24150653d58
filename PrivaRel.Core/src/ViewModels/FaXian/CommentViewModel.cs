/*
 * Paged list of comments for one article, plus bindable state for the comment input: whether the
 * keyboard should open and the draft text. Init stores the article id and the keyboard flag. The
 * submit commands and the reply callback are not created here; they are supplied through their
 * public members.
 */
using PrivaRel.Core.Models;
using MvvmCross.Core.ViewModels;
using MvvmCross.FieldBinding;
using System;
using PrivaRel.Core.Controllers;

namespace PrivaRel.Core.ViewModels.FaXian
{
	public class CommentViewModel : PagerViewModel<CommentItemModel>
	{

		public Action<CommentItemModel> PopReplyCommentKeyBoard;

		/// <summary>
		/// 是否需要弹出键盘
		/// </summary>
		public INC<bool> ShowKeyboard = new NC<bool>(false);

		public INC<string> CommentContent = new NCString(200);

		/// <summary>
		/// 发表评论
		/// </summary>
		public IMvxCommand SubmitCommentCommand { get; set; }

		/// <summary>
		/// 回复评论
		/// </summary>
		public IMvxCommand SubmitCommentToCommentCommand { get; set; }

		internal int ArticleId { get; private set; }

		public void Init(int articleId, bool showKeyboard)
		{
			this.ArticleId = articleId;
			this.ShowKeyboard.Value = showKeyboard;
		}
	}
}
