/*
 * Messenger message that carries a CommentResponse from its sender; the comment is set only by the
 * constructor.
 */
using Cynovio.YanZhi.AppModel;

namespace PrivaRel.Core.Messages
{
    public class CommentMessage : MvvmCross.Plugins.Messenger.MvxMessage
    {
        public CommentMessage(object sender, CommentResponse comment) : base(sender)
        {
            this.CommentResponse = comment;
        }

        public CommentResponse CommentResponse { get; private set; }
    }
}
