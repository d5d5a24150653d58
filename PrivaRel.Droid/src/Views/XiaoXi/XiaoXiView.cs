/*
 * Sets up the message tab. Init finds the list, adds a swipe touch listener that asks
 * MSwipeListener.CanSwipe for each row against the view model's PagerItems, adds a row divider,
 * and registers a push listener that passes OpenIM pushes on to the same view model. The template
 * selector below picks one of two row layouts for each message item.
 */
using Android.OS;
using Android.Support.V7.Widget;
using Android.Views;
using PrivaRel.Core.Models;
using PrivaRel.Core.Services;
using PrivaRel.Core.ViewModels.XiaoXi;
using PrivaRel.Droid.Controls;
using PrivaRel.Droid.Services;
using MvvmCross.Platform;
using Cynovio.MvvmCross.Droid.Controls;
using Cynovio.MvvmCross.Droid.Views.RecycleView;
using Cynovio.YanZhi.AppModel;
using System;
using System.Collections.ObjectModel;
using Com.Alibaba.Mobileim;
using Com.Alibaba.Mobileim.Contact;
using Com.Alibaba.Mobileim.Conversation;

namespace PrivaRel.Droid.Views.XiaoXi
{
    [Android.Runtime.Register("privarel.droid.views.xiaoxi.XiaoXiView")]
    public class XiaoXiView : BaseFragment
    {
        private RecyclerView recycleView;
        /// <summary>
        /// The as cast gives null when the bound view model is not an IndexViewModel, and both
        /// nested listeners reach the view model through this property.
        /// </summary>
        public IndexViewModel XiaoXiVm
        {
            get
            {
                return ViewModel as IndexViewModel;
            }
        }

        protected override void Init()
        {
            this.recycleView = (RecyclerView)FindViewById(Resource.Id.rcvMain);
            // The front and back ids name views in each row's layout, and the MSwipeListener
            // passed here decides per row whether a swipe may start.
            SwipeableRecyclerViewTouchListener swipeTouchListener =  
                new SwipeableRecyclerViewTouchListener(Activity, recycleView,
                 Resource.Id.front, Resource.Id.back, 1, new MSwipeListener(this), 0, 1);

            recycleView.AddOnItemTouchListener(swipeTouchListener);


            // The divider uses a transparent drawable, so it adds space between rows but no
            // visible line.
            var itemDecoration = new ListItemDividerDecoration(this.Context, Resource.Drawable.transparent, 1, 1);
            this.recycleView.AddItemDecoration(itemDecoration);

            (Mvx.Resolve<IOpenIMService>() as OpenIMService).SetCustomPushListener(new MyPushListener(this));
        }

        private class MyPushListener : Java.Lang.Object, IYWPushListener
        {
            private XiaoXiView parent;

            public MyPushListener(XiaoXiView p)
            {
                this.parent = p;
            }

            public void OnPushMessage(IYWContact contact, YWMessage message)
            {
                // The push content and the unread count go to the view model, and nothing happens
                // when CreateCustomMessage is not set.
                parent.XiaoXiVm.CreateCustomMessage?.Invoke(message.Content, message.UnreadCount);
            }

            public void OnPushMessage2(Com.Alibaba.Mobileim.Gingko.Model.Tribe.IYWTribe tribe, YWMessage tribeMessage)
            {
                
            }
        }

        private class MSwipeListener : Java.Lang.Object, SwipeableRecyclerViewTouchListener.ISwipeListener
        {
            private XiaoXiView parent;
            /// <summary>
            /// The list is read again on every CanSwipe call, so this field only holds the list
            /// from the most recent check.
            /// </summary>
            ObservableCollection<MsgListItemModel> Items = null;
            public MSwipeListener(XiaoXiView p)
            {
                this.parent = p;
            }

            /// <summary>
            /// A null list allows the swipe. Received applications and invites can't be swiped, so
            /// their rows stay fixed.
            /// </summary>
            public bool CanSwipe(int position)
            {
                Items = parent.XiaoXiVm.PagerItems.Value;
                if (Items == null)
                {
                    return true;
                }
                // The swipe position indexes Items directly, so it has to be a valid index into
                // the current list.
                if (Items[position].MsgType == EnumMessageType.ReceivedApply || Items[position].MsgType == EnumMessageType.ReceivedInvite)
                {
                    return false;
                }
                return true;
            }

            public void OnDismissedBySwipe(RecyclerView recyclerView, int[] reverseSortedPositions)
            {
            }
        }

        protected override int GetLayoutId()
        {
            return Resource.Layout.xiaoxi_view;
        }
    }

    public class XiaoXiMainMultiItemTemplateSelector : MvvmCross.Droid.Support.V7.RecyclerView.ItemTemplates.MvxTemplateSelector<MsgListItemModel>
    {
        /// <summary>
        /// View type 0 maps to msglist_item and any other value to msglist_item1. These two layouts
        /// must stay in line with the 0 or 1 that SelectItemViewType returns.
        /// </summary>
        public override int GetItemLayoutId(int fromViewType)
        {
            if (fromViewType == 0) return Resource.Layout.msglist_item;
            return Resource.Layout.msglist_item1;
        }

        /// <summary>
        /// Recommendations and messages whose first detail HasDeal use msglist_item1, and
        /// everything else uses msglist_item.
        /// </summary>
        protected override int SelectItemViewType(MsgListItemModel forItemObject)
        {
            if (forItemObject.MsgType == EnumMessageType.IWillRecommend) return 1;

            // A non-recommendation item reaches this check only after the first test fails. For
            // example, a message whose first detail has HasDeal true gets view type 1 and the
            // msglist_item1 layout.
            if (forItemObject.FirstMsgDetail.Value.HasDeal) return 1;

            return 0;
        }

    }
}
