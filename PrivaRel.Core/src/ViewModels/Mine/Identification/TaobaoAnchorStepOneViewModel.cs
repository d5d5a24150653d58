/*
 * First Taobao anchor step: Init stores the identity and enables the next button only when the
 * nicknames, Wang name and QR code URL are non-blank and the Weibo fan count is positive.
 */
using System;
using MvvmCross.FieldBinding;
using PrivaRel.Core.Models;
using MvvmCross.Core.ViewModels;
using Newtonsoft.Json;
using Cynovio.YanZhi.AppModel;

namespace PrivaRel.Core.ViewModels.Mine.Identification
{
    public class TaobaoAnchorStepOneViewModel : BaseViewModel
    {
        public ApplyTaobaoAnchorModel Model { get; private set; } = new ApplyTaobaoAnchorModel();
        public ButtonModel NextButton = new ButtonModel("下一步", false);
        public IMvxCommand RequireWeiboInfoCommand { get; set; }

        public void Init(int identity)
        {
            // Not called up front, so the button keeps its constructed state until a watched field
            // changes. For example, WeiboFansCount 0 with every text field filled still leaves it
            // disabled.
            Action changeButtonEnabled = () => NextButton.Enabled.Value =
                !string.IsNullOrWhiteSpace(Model.TalentNickname.Value) &&
                !string.IsNullOrWhiteSpace(Model.WangName.Value) &&
                !string.IsNullOrWhiteSpace(Model.TalentQrcodeImage.Url.Value) &&
                !string.IsNullOrWhiteSpace(Model.WeiboNickname.Value) &&
                Model.WeiboFansCount.Value > 0;

            Model.DaRenIdentity.Value = identity;
            Model.TalentNickname.Changed += (sender, e) => changeButtonEnabled();
            Model.WangName.Changed += (sender, e) => changeButtonEnabled();
            Model.TalentQrcodeImage.Url.Changed += (sender, e) => changeButtonEnabled();
            Model.WeiboNickname.Changed += (sender, e) => changeButtonEnabled();
            Model.WeiboFansCount.Changed += (sender, e) => changeButtonEnabled();
        }
    }
}
