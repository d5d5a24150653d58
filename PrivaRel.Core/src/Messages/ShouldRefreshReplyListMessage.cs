/*
 * Messenger message without payload; its type alone is what subscribers handle.
 */
namespace PrivaRel.Core.Messages
{
    public class ShouldRefreshReplyListMessage : MvvmCross.Plugins.Messenger.MvxMessage
    {
        public ShouldRefreshReplyListMessage(object sender) : base(sender) { }
    }
}
