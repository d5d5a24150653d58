/*
 * Wraps a comment response for display, with bindable like state and commands to reply, like, open
 * the article and open the author. The bindable copies are seeded from the response before they
 * are subscribed, so only later changes flow back into HasZan and Comment.ZanCount.
 */
using System;
using Cynovio.YanZhi.AppModel;
using MvvmCross.FieldBinding;
using System.Threading.Tasks;
using MvvmCross.Core.ViewModels;

namespace PrivaRel.Core.Models
{
    public class CommentItemModel : CommentResponse
    {
        public INC<bool> HasZan_New;
        public INC<int> ZanCount_New;
        public IMvxCommand ReplyCommand { get; set; }
        public IMvxCommand ZanCommand { get; set; }
        public IMvxCommand ShowArticleViewCommand { get; set; }
        public IMvxCommand ShowAuthorViewCommand { get; set; }

        public CommentItemModel(CommentResponse commentResponse)
        {
            HasZan_New = new NC<bool>();
            ZanCount_New = new NC<int>();
            this.CopyPropertyValueFrom(commentResponse);
            // When the parent is missing, a ParentComment is created if none was copied, and both
            // its Content and FixContent get a fixed notice text.
            if (this.IsParentMiss)
            {
                (this.ParentComment ?? (this.ParentComment = new Cynovio.YanZhi.AppModel.Comment())).Content = "该评论已被删除";
                (this.ParentComment ?? (this.ParentComment = new Cynovio.YanZhi.AppModel.Comment())).FixContent = "该评论已被删除";
            }
            // The hooks are called without ?., so each must be assigned before its command runs.
            // For the Func hooks, the returned Task is not awaited by the command.
            ReplyCommand = new MvxCommand(() => OnReply.Invoke(this));
            ZanCommand = new MvxCommand(() => OnZan.Invoke(this));
            ShowArticleViewCommand = new MvxCommand(() => OnShowArticleView.Invoke(this));
            ShowAuthorViewCommand = new MvxCommand(() => OnShowAuthorView.Invoke(this));
            this.HasZan_New.Value = commentResponse.HasZan;
            // Reads Comment from the response, so commentResponse.Comment must be non-null here.
            this.ZanCount_New.Value = commentResponse.Comment.ZanCount;
            this.ZanCount_New.Changed += (object sender, EventArgs e) =>
            {
                this.Comment.ZanCount = this.ZanCount_New.Value;
            };
            this.HasZan_New.Changed += (object sender, EventArgs e) =>
            {
                this.HasZan = this.HasZan_New.Value;
            };
        }
        public Func<CommentItemModel, Task> OnReply { get; set; }
        public Func<CommentItemModel, Task> OnZan { get; set; }
        public Func<CommentItemModel, Task> OnShowArticleView { get; set; }
        public Action<CommentItemModel> OnShowAuthorView { get; set; }

    }
}
