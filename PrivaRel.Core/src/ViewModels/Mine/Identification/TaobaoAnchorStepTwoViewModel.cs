/*
 * Second Taobao anchor step: Init carries the step-one values into the model and enables submit
 * only when QQ and Weixin are both non-blank.
 */
using System;
using MvvmCross.FieldBinding;
using PrivaRel.Core.Models;
using MvvmCross.Core.ViewModels;
using Cynovio.YanZhi.AppModel;

namespace PrivaRel.Core.ViewModels.Mine.Identification
{
    public class TaobaoAnchorStepTwoViewModel : BaseViewModel
    {
        public ApplyTaobaoAnchorModel Model { get; private set; } = new ApplyTaobaoAnchorModel();
        public ButtonModel SubmitButton = new ButtonModel("完成", false);

        public void Init(string talentNickname, string wangName, string qrcode, string weiboNickname, int weiboFansCount, string qq, string weixin, int identityId)
        {
            Action changeButtonEnable = () => SubmitButton.Enabled.Value = !string.IsNullOrWhiteSpace(Model.QQ.Value) && !string.IsNullOrWhiteSpace(Model.Weixin.Value);

            // Subscribed before the values are set, so assigning QQ and then Weixin below
            // evaluates the rule, and the Weixin assignment sees both values. The other fields are
            // carried along unwatched.
            Model.QQ.Changed += (sender, e) => changeButtonEnable();
            Model.Weixin.Changed += (sender, e) => changeButtonEnable();
            Model.TalentNickname.Value = talentNickname;
            Model.WangName.Value = wangName;
            Model.TalentQrcodeImage.Url.Value = qrcode;
            Model.WeiboNickname.Value = weiboNickname;
            Model.WeiboFansCount.Value = weiboFansCount;
            Model.QQ.Value = qq;
            Model.Weixin.Value = weixin;
            Model.DaRenIdentity.Value = identityId;
        }
    }
}
