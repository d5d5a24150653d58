/*
 * Turns a message response into a list row with tap, delete, accept and reject commands, a preview
 * of the first message detail and a bindable unread count. Commands forward to callbacks the owner
 * assigns later, and the bindable count writes back into the inherited NotReadCount.
 */
using MvvmCross.Core.ViewModels;
using MvvmCross.FieldBinding;
using Cynovio.YanZhi.AppModel;
using System;
using System.Linq;

namespace PrivaRel.Core.Models
{
    public class MsgListItemModel : MsgResponse
    {
        public INC<MsgDetailResponse> FirstMsgDetail = new NC<MsgDetailResponse>();
        public INC<int> NotReadCount_New = new NC<int>();

        public MsgListItemModel() { }
        public MsgListItemModel(MsgResponse msgResponse)
        {
            // Each command looks up its callback when it runs, so a callback set after
            // construction still applies and an unset one makes the command do nothing.
            ItemDeleteCommand = new MvxCommand(() => OnItemDelete?.Invoke(this));
            ItemAcceptCommand = new MvxCommand(() => OnItemAccept?.Invoke(this));
            ItemRejectCommand = new MvxCommand(() => OnItemReject?.Invoke(this));
            ItemTapCommand = new MvxCommand(() => OnItemTap?.Invoke(this));

            ExtTools.CopyPropertyValueFrom(this, msgResponse);

            // A null or empty Msgs gives a placeholder detail; otherwise the first message is
            // shown.
            FirstMsgDetail.Value = (!Msgs?.Any() ?? true) ? new MsgDetailResponse() { MsgContent = "暂时没有新消息" } : Msgs.First();
            NotReadCount_New.Value = NotReadCount;
            // One-way sync: edits to NotReadCount_New update NotReadCount, not the reverse.
            NotReadCount_New.Changed += (sender, e) =>
            {
                NotReadCount = NotReadCount_New.Value;
            };
        }

        public IMvxCommand ItemDeleteCommand { get; private set; }
        public IMvxCommand ItemAcceptCommand { get; private set; }
        public IMvxCommand ItemRejectCommand { get; private set; }
        public IMvxCommand ItemTapCommand { get; private set; }

        internal Action<MsgListItemModel> OnItemDelete { get; set; }
        internal Action<MsgListItemModel> OnItemAccept { get; set; }
        internal Action<MsgListItemModel> OnItemReject { get; set; }
        internal Action<MsgListItemModel> OnItemTap { get; set; }

    }
}
