/*
 * Messenger message with no data; its arrival by type is the whole signal.
 */
namespace PrivaRel.Core.Messages
{
    public class UserLogoutMessage : MvvmCross.Plugins.Messenger.MvxMessage
    {
        public UserLogoutMessage(object sender) : base(sender) { }
    }
}
