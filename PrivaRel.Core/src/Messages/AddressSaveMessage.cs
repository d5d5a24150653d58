/*
 * Two MvvmCross messenger messages that each carry one AddressListItemModel; both hold the same
 * single item property, so subscribers tell them apart only by type.
 */
using PrivaRel.Core.Models;

namespace PrivaRel.Core.Messages
{
    public class AddressSaveMessage : MvvmCross.Plugins.Messenger.MvxMessage
    {
        public AddressSaveMessage(object sender, AddressListItemModel obj) : base(sender)
        {
            Obj = obj;
        }

        public AddressListItemModel Obj { get; private set; }
    }

    /// <summary>
    /// Same payload as AddressSaveMessage; a separate type lets a subscriber listen for one without
    /// getting the other.
    /// </summary>
    public class AddressChosenMessage : MvvmCross.Plugins.Messenger.MvxMessage
    {
        public AddressChosenMessage(object sender, AddressListItemModel obj) : base(sender)
        {
            Obj = obj;
        }

        public AddressListItemModel Obj { get; private set; }
    }
}
