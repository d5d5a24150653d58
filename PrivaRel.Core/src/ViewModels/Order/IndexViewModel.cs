/*
 * Pages the order list through PagerViewModel and tracks which status tab is selected. Tabs is
 * built by its field initializer when the object is created, before Init runs. Init then stores
 * the chosen state and marks the matching tab as current.
 */
using PrivaRel.Core.Messages;
using PrivaRel.Core.Models;

using Cynovio.YanZhi.AppModel;

using Newtonsoft.Json.Linq;

using System.Collections.Generic;
using MvvmCross.Core.ViewModels;

namespace PrivaRel.Core.ViewModels.Order
{
    public class IndexViewModel : PagerViewModel<OrderListItemModel>
    {
        /// <summary>
        /// Internal, and written only by Init in this class.
        /// </summary>
        internal EnumOrderState CurrentTab { get; set; }

        /// <summary>
        /// Not set in this class; it holds whatever order id other code assigns.
        /// </summary>
        public string EditingOrderId { get; set; }

        /// <summary>
        /// Each tab is compared by ID with the state cast to int. For example,
        /// Init(EnumOrderState.WAIT_USER_PAY) makes the second tab current and clears the other
        /// four. A state with no tab leaves none current, while CurrentTab still holds that state.
        /// </summary>
        public void Init(EnumOrderState tabid = EnumOrderState.ALL)
        {
            CurrentTab = tabid;
            foreach (var item in Tabs)
            {
                item.IsCurrent = item.ID == (int)tabid;
            }
        }
        public MvvmCross.Core.ViewModels.MvxAsyncCommand<MenuModel> TabChangedCommand { get; set; }

        /// <summary>
        /// Each ID is the enum value cast to int, which is what makes the comparison in Init match.
        /// </summary>
        public List<MenuModel> Tabs = new List<MenuModel>()
        {
            new MenuModel(){ ID=(int)EnumOrderState.ALL, Text="全部"},
            new MenuModel(){ ID=(int)EnumOrderState.WAIT_USER_PAY, Text="待支付"},
            new MenuModel(){ ID=(int)EnumOrderState.WAIT_USER_INIT_REPORT,Text = "待提交"},
            new MenuModel(){ ID=(int)EnumOrderState.WAIT_USER_SEND_GOODS, Text = "待回寄"},
            new MenuModel(){ ID=(int)EnumOrderState.WAIT_CHECK_APPEAL, Text = "申诉中"},
        };
    }
}
