/*
 * Messenger message without data; subscribers act on its arrival alone.
 */
namespace PrivaRel.Core.Messages
{
    public class OrderStatusChangedMessage : MvvmCross.Plugins.Messenger.MvxMessage
    {
        public OrderStatusChangedMessage(object sender) : base(sender) { }
    }
}
