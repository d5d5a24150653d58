/*
 * Messenger message carrying one boolean, Focus, fixed at construction and read-only to
 * subscribers.
 */
namespace PrivaRel.Core.Messages
{
    public class FocusMessage : MvvmCross.Plugins.Messenger.MvxMessage
    {
        public FocusMessage(object sender, bool focus) : base(sender)
        {
            Focus = focus;
        }

        public bool Focus { get; private set; }
    }
}
