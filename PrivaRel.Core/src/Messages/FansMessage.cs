/*
 * Messenger message carrying one boolean, Fans, read-only after construction.
 */
namespace PrivaRel.Core.Messages
{
    public class FansMessage: MvvmCross.Plugins.Messenger.MvxMessage
    {
        public FansMessage(object sender, bool fans) : base(sender) {
            Fans = fans;
        }

        public bool Fans { get; private set; }
    }
}
