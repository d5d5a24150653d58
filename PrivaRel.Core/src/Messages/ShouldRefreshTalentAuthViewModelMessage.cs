/*
 * Payload-free messenger message; subscribers respond to its type, since it carries no data.
 */
namespace PrivaRel.Core.Messages
{
    public class ShouldRefreshTalentAuthViewModelMessage : MvvmCross.Plugins.Messenger.MvxMessage
    {
        public ShouldRefreshTalentAuthViewModelMessage(object sender) : base(sender)
        {
        }
    }
}
