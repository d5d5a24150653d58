/*
 * Messenger message with no payload; receiving it is the only signal it gives.
 */
namespace PrivaRel.Core.Messages
{
    public class ShouldRefreshIdentityAuthViewModelMessage : MvvmCross.Plugins.Messenger.MvxMessage
    {
        public ShouldRefreshIdentityAuthViewModelMessage(object sender) : base(sender)
        {
        }
    }
}
