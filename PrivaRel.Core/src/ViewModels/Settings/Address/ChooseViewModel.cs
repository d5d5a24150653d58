/*
 * Holds the bindable address list for a picker screen and a typed tap command that receives the
 * tapped AddressListItemModel. Both are left for other code to fill.
 */
using MvvmCross.Plugins.Messenger;
using PrivaRel.Core.Models;
using MvvmCross.Core.ViewModels;
using MvvmCross.FieldBinding;
using MVVMCross.Plugins.Validation;
using PrivaRel.Core.Services;
using System.Net.Http;
using System.Collections.ObjectModel;
using Cynovio.YanZhi.AppModel;

namespace PrivaRel.Core.ViewModels.Settings.Address
{
    public class ChooseViewModel : BaseViewModel
    {
        public INC<ObservableCollection<AddressListItemModel>> Items = new NC<ObservableCollection<AddressListItemModel>>();

        public MvvmCross.Core.ViewModels.MvxCommand<AddressListItemModel> ItemTapCommand
        {
            get;
            set;
        }
    }
}
