/*
 * A generic messenger message that pairs a payload of any type with a string id, so one message
 * type can serve several purposes that subscribers tell apart by MessageId.
 */
namespace PrivaRel.Core.Messages
{
    public class CommonMessage<T> : CommonMessage
    {
        public CommonMessage(object sender, T obj, string messageId)
            : base(sender)
        {
            Obj = obj;
            MessageId = messageId;
        }

        
        public T Obj { get; private set; }
        public string MessageId { get; private set; }
    }

    public class CommonMessage : MvvmCross.Plugins.Messenger.MvxMessage
    {
        /// <summary>
        /// String constants for MessageId; each value equals its own name.
        /// </summary>
        public class Id
        {
            public const string EDIT_NICKNAME = "EDIT_NICKNAME";
            public const string EDIT_AVATAR = "EDIT_AVATAR";
        }
        public CommonMessage(object sender) : base(sender) { }

    }
}
