/*
 * Messenger message carrying one IsAuthenticated flag, so subscribers learn the outcome and not
 * only that a login happened.
 */
namespace PrivaRel.Core.Messages
{
    public class UserLoginedMessage : MvvmCross.Plugins.Messenger.MvxMessage
    {
        public UserLoginedMessage(object sender, bool isAuthenticated) : base(sender) {
            IsAuthenticated = isAuthenticated;
        }

        public bool IsAuthenticated { get; private set; }
    }
}
