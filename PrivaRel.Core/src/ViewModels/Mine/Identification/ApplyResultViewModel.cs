/*
 * Shows the result of an identity application. Init records the level and identity id, then sets
 * the status so that a Changed handler derives the icon glyph, hint text and re-apply button
 * visibility.
 */
using MvvmCross.FieldBinding;
using PrivaRel.Core.Models;
using MvvmCross.Core.ViewModels;
using Cynovio.YanZhi.AppModel;
using Newtonsoft.Json.Linq;

namespace PrivaRel.Core.ViewModels.Mine.Identification
{
    public class ApplyResultViewModel : BaseViewModel
    {
        internal INC<EnumUserLevel> ApplyLevel = new NC<EnumUserLevel>();
        internal INC<int> ApplyIdentityId = new NC<int>();
        public INC<EnumCheckStatus> ApplyResult = new NC<EnumCheckStatus>();
        public INC<string> Icon = new NCString();
        public INC<string> Hint = new NCString();
        public INC<string> Message = new NCString();
        public INC<bool> ReApplyButtonVisible = new NC<bool>();

        public IMvxCommand ReApplyCommand { get; set; }

        public IMvxCommand PromoteCommand { get; set; }

        public void Init(EnumCheckStatus status, string message, EnumUserLevel applyLevel, int applyIdentityId)
        {
            ApplyLevel.Value = applyLevel;
            ApplyIdentityId.Value = applyIdentityId;
            // Subscribed before ApplyResult is assigned, so the assignment below is what fills
            // Icon, Hint and the button flag. NotPassed selects the first glyph and hint; any
            // other status selects the second.
            ApplyResult.Changed += (sender, e) =>
            {
                Icon.Value = ApplyResult.Value == EnumCheckStatus.NotPassed ? "\uE62F" : "\uE638";
                Hint.Value = ApplyResult.Value == EnumCheckStatus.NotPassed ? "审核不通过" : "提交成功";
                // Reads the captured Init argument rather than ApplyResult.Value, so later status
                // changes update the icon and hint but not this flag.
                ReApplyButtonVisible.Value = status == EnumCheckStatus.NotPassed;
            };
            ApplyResult.Value = status;
            Message.Value = message;
        }
    }
}
