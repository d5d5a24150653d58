using System.Collections.Generic;
using MVVMCross.Plugins.Validation.ForFieldBinding;
using MvvmCross.FieldBinding;

namespace PrivaRel.Core.Models
{
    /// <summary>
    /// 达人认证申请。"one" 组在第一步校验，"submit" 组在提交时校验。
    /// </summary>
    public class ApplyTalentModel
    {
        [NCFieldRequired("请输入昵称", Groups = new string[] { "one" })]
        public INC<string> Nickname = new NCString();
        [NCFieldRange(1, 2, "请选择性别", Groups = new string[] { "one" })]
        public INC<int> Sex = new NC<int>();
        [NCFieldRange(1, 9999, "请选择出生日期", Groups = new string[] { "one" })]
        public INC<int> Birthday_Year = new NC<int>();
        public INC<int> Birthday_Month = new NC<int>();
        public INC<int> Birthday_Day = new NC<int>();
        [NCFieldRequired("请输入胸围", Groups = new string[] { "one" })]
        public INC<string> Circumference = new NCString();
        [NCFieldRequired("请输入腰围", Groups = new string[] { "one" })]
        public INC<string> Waistline = new NCString();
        [NCFieldRequired("请输入臀围", Groups = new string[] { "one" })]
        public INC<string> Hipline = new NCString();

        /// <summary>
        /// 可选风格
        /// </summary>
        public List<MenuModel> Styles { get; set; }
        public INC<IList<MenuModel>> SelectedStyles = new NC<IList<MenuModel>>();
        public INC<string> SelectedStylesStr = new NCString();

        [NCFieldRequired("请选择所在地区", Groups = new string[] { "one" })]
        public INC<string> AreaCode = new NCString();
        public INC<string> FullName = new NCString();
        [NCFieldRequired("请输入个人简介", Groups = new string[] { "one" })]
        public INC<string> Intro = new NCString();

        [NCFieldRequired("请输入您的微信号", Groups = new string[] { "submit" })]
        public INC<string> Weixin = new NCString();
        [NCFieldRequired("请输入您的QQ号", Groups = new string[] { "submit" })]
        public INC<string> QQ = new NCString();

        public ImageUploadModel BodyPicture = new ImageUploadModel();
        public ImageUploadModel FacePicture = new ImageUploadModel();
        public ImageUploadModel SelfiePicture = new ImageUploadModel();
    }
}
