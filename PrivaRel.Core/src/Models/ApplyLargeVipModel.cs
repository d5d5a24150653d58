/*
 * Form model for a large-VIP application. Job is validated in both the "one" and "submit" groups,
 * Introduce only in "submit", and the three image slots carry no validation attribute.
 */
using MVVMCross.Plugins.Validation.ForFieldBinding;
using MvvmCross.FieldBinding;

namespace PrivaRel.Core.Models
{
    public class ApplyLargeVipModel
    {
        [NCFieldRequired("请选择职业身份", Groups = new string[] { "one", "submit" })]
        public INC<string> Job = new NCString();
        public ImageUploadModel JobCertificateImage = new ImageUploadModel();
        public ImageUploadModel TaobaoLargeVipImage = new ImageUploadModel();
        public ImageUploadModel ElseFansCountImage = new ImageUploadModel();
        [NCFieldRequired("请输入个人说明", Groups = new string[] { "submit" })]
        public INC<string> Introduce = new NCString();

    }
}
