/*
 * Second step of a large-VIP application: Init builds a new ApplyLargeVipModel from the values
 * passed in and ties the submit button's colour to its enabled flag.
 */
using MvvmCross.FieldBinding;
using PrivaRel.Core.Models;
using MvvmCross.Core.ViewModels;
using Newtonsoft.Json;
using Cynovio.YanZhi.AppModel;

namespace PrivaRel.Core.ViewModels.Mine.Identification
{
    public class ApplyLargeVipStepTwoViewModel : BaseViewModel
    {
        /// <summary>
        /// Null until Init assigns a new model; each Init call replaces it.
        /// </summary>
        public ApplyLargeVipModel Model { get; private set; }
        public IMvxCommand SubmitCommand { get; set; }

        public INC<bool> SubmitButtonEnabled = new NC<bool>(true);
        public INC<string> SubmitButtonBackcolor = new NCString("#fe5151");
        public INC<string> SubmitButtonText = new NCString("提交");

        public void Init(string job, string jobimg, string taobaoimg, string elseimg, string intro)
        {
            Model = new ApplyLargeVipModel();
            Model.Job.Value = job;
            Model.JobCertificateImage.Url.Value = jobimg;
            Model.TaobaoLargeVipImage.Url.Value = taobaoimg;
            Model.ElseFansCountImage.Url.Value = elseimg;
            Model.Introduce.Value = intro;

            // Subscribed after the fields are set, so the colour changes only on later toggles.
            // The initial red already matches the initial enabled value of true.
            SubmitButtonEnabled.Changed += (sender, e) =>
            {
                SubmitButtonBackcolor.Value = SubmitButtonEnabled.Value ? "#fe5151" : "#D2D2D2";
            };
        }
    }
}
