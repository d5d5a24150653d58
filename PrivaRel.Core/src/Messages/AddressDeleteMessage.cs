/*
 * Carries an AddressListItemModel from its sender through the MvvmCross messenger; subscribers
 * pick it up by this message type.
 */
using PrivaRel.Core.Models;

namespace PrivaRel.Core.Messages
{
    public class AddressDeleteMessage : MvvmCross.Plugins.Messenger.MvxMessage
    {
        public AddressDeleteMessage(object sender, AddressListItemModel obj) : base(sender)
        {
            Obj = obj;
        }

        public AddressListItemModel Obj { get; private set; }
    }
}
