/*
 * Messenger message carrying one string, From, stored exactly as the sender passes it.
 */
namespace PrivaRel.Core.Messages
{
    public class PaidMessage : MvvmCross.Plugins.Messenger.MvxMessage
    {
        public PaidMessage(object sender, string from)
            : base(sender)
        {
            From = from;
        }

        public string From { get; private set; }
    }
}
