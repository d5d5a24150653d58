/*
 * Wraps an address response as a list item. Its delete and set-default commands pass the item to
 * hooks set by the owner, and a bindable default flag is kept in step with IsDefault.
 */
using System;
using Cynovio.YanZhi.AppModel;
using MvvmCross.Core.ViewModels;
using MvvmCross.FieldBinding;

namespace PrivaRel.Core.Models
{
    public class AddressListItemModel : AddressResponse
    {
        public AddressListItemModel(AddressResponse addressResponse)
        {
            ItemDeleteCommand = new MvxCommand(() => { OnItemDelete?.Invoke(this); });
            ItemSetDefaultCommand = new MvxCommand(() => { OnItemSetDefault?.Invoke(this); });
            // Subscribed before the copy and the seed below, so changes to IsDefault_New,
            // including ones from the UI, are written back to IsDefault.
            this.IsDefault_New.Changed += (object sender, EventArgs e) =>
            {
                this.IsDefault = this.IsDefault_New.Value;
            };
            this.CopyPropertyValueFrom(addressResponse);
            this.IsDefault_New.Value = this.IsDefault;
        }
        public INC<bool> IsDefault_New = new NC<bool>();
        public IMvxCommand ItemDeleteCommand { get; private set; }
        public IMvxCommand ItemSetDefaultCommand { get; private set; }

        internal Action<AddressListItemModel> OnItemDelete { get; set; }
        internal Action<AddressListItemModel> OnItemSetDefault { get; set; }
    }
}
