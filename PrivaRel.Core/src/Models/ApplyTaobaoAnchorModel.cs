/*
 * Form model for a Taobao anchor application. Its attributes split validation into a first step,
 * group "one", and a final "submit" group that covers every annotated field.
 */
using MVVMCross.Plugins.Validation.ForFieldBinding;
using MvvmCross.FieldBinding;

namespace PrivaRel.Core.Models
{
    public class ApplyTaobaoAnchorModel
    {
        /// <summary>
        /// The bounds are 0 and int.MaxValue, so for an int only values below 0 can fall outside.
        /// </summary>
        [NCFieldRange(0, int.MaxValue, "达人身份ID缺失",Groups = new string[] { "one", "submit" })]
        public INC<int> DaRenIdentity = new NC<int>();
        [NCFieldRequired("请输入您的淘宝达人昵称",Groups = new string[] { "one", "submit" })]
        public INC<string> TalentNickname = new NCString(20);
        [NCFieldRequired("请输入您的淘宝旺旺名",Groups = new string[] { "one", "submit" })]
        public INC<string> WangName = new NCString(20);
        public ImageUploadModel TalentQrcodeImage = new ImageUploadModel();
        [NCFieldRequired("请输入您的微博昵称",Groups = new string[] { "one", "submit" })]
        public INC<string> WeiboNickname = new NCString();
        [NCFieldRange(0, int.MaxValue, "请填写你的呢微博粉丝数",Groups = new string[] { "one", "submit" })]
        public INC<int> WeiboFansCount = new NC<int>();
        /// <summary>
        /// QQ and Weixin are checked only on "submit", not in the first step.
        /// </summary>
        [NCFieldRequired("请输入您的QQ号",Groups = new string[] { "submit" })]
        public INC<string> QQ = new NCString();
        [NCFieldRequired("请输入您的微信号",Groups = new string[] { "submit" })]
        public INC<string> Weixin = new NCString();
    }
}
