/*
 * Holds scheduling state for an order: a count, calendar days grouped under string keys, and the
 * chosen slots, with a submit button that starts disabled. Init stores both the order and its id.
 * SelectedDateTimes is created with an empty collection.
 */
using PrivaRel.Core.Models;
using PrivaRel.Core.Services;
using Cynovio.YanZhi.AppModel;
using System.Collections.Generic;
using MvvmCross.FieldBinding;
using System.Collections.ObjectModel;
using MvvmCross.Plugins.Messenger;

namespace PrivaRel.Core.ViewModels.Order
{
    public class LiveTimeSettingViewModel : BaseViewModel
    {
        internal string OrderId { get; private set; }
        internal OrderResponse OrderDetails { get; set; }


        public INC<int> MustCount = new NC<int>();
        public INCList<KeyValuePair<string, List<CalendarModel>>> DateTimes = new NCList<KeyValuePair<string, List<CalendarModel>>>();
        public INC<ObservableCollection<MenuModel>> SelectedDateTimes = new NC<ObservableCollection<MenuModel>>(new ObservableCollection<MenuModel>());

        public ButtonModel SubmitButton { get; set; } = new ButtonModel("确认排期", false);

        public void Init(OrderResponse order)
        {
            // A null order throws here because its OrderId is read first.
            this.OrderId = order.OrderId;
            this.OrderDetails = order;
        }
    }
}
