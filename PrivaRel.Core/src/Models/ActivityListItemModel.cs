/*
 * Wraps an activity response as a list item with one action button whose label, colors and enabled
 * state come from the copied data. A tap passes the item to the supplied callback.
 */
using System;
using Cynovio.YanZhi.AppModel;
using MvvmCross.FieldBinding;
using MVVMCross.Plugins.Validation.ForFieldBinding;
using MvvmCross.Core.ViewModels;

namespace PrivaRel.Core.Models
{
    public class ActivityListItemModel : ActivityResponse
    {
        public ActivityListItemModel(ActivityResponse activityResponse,Action<ActivityListItemModel> buttonAction)
        {
            // Runs first so that the ActivityType, TotalMoney and AllowType reads below see
            // whatever this copy sets.
            this.CopyPropertyValueFrom(activityResponse);
            Button = new ButtonModel(ActivityType == EnumActivityType.ReferralNew ? "佣金¥" + TotalMoney : "免费领", true) { Backcolor = new NCString("#ffffff"), Forecolor = new NCString("#fe5151") };
            Button.ClickCommand = new MvxCommand(() => { buttonAction?.Invoke(this); });
            if (AllowType == EnumAllowApplyType.HavaApply)
            {
                Button.Text.Value = "已申请";
                Button.Enabled.Value = false;
            }
        }
        public ButtonModel Button { get; set; }
    }
}
