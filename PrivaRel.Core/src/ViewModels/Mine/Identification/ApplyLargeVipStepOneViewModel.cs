/*
 * Drives the first step of the large-VIP application form and enables its next-step button only
 * when the form is complete. The constructor builds one handler that checks three values on Model:
 * the job text and two image URLs. It runs the handler once, then re-runs it whenever the job
 * selection or either image URL changes. Picking a job from SelectedJob copies the item's Name
 * into Model.Job before the check, so the job selection is the only way Model.Job is updated here.
 */
using PrivaRel.Core.Models;

using Cynovio.YanZhi.AppModel;

using Newtonsoft.Json.Linq;

using System;
using MvvmCross.FieldBinding;
using MvvmCross.Core.ViewModels;
using MvvmCross.Plugins.PictureChooser;
using PrivaRel.Core.Messages;
using MvvmCross.Plugins.Messenger;
using Cynovio.MvvmCross.Plugin.Dialogs;

namespace PrivaRel.Core.ViewModels.Mine.Identification
{
    public class ApplyLargeVipStepOneViewModel : BaseViewModel
    {
        public ApplyLargeVipStepOneViewModel()
        {
            // The field and property initializers have already run when this body starts, so
            // Model, SelectedJob and the button fields exist before the handler reads them.
            EventHandler changeLoginButtonEnabled = (sender, e) =>
            {
                NextStepButtonEnabled.Value = !string.IsNullOrWhiteSpace(Model.Job.Value) &&
                !string.IsNullOrWhiteSpace(Model.JobCertificateImage.Url.Value) &&
                !string.IsNullOrWhiteSpace(Model.TaobaoLargeVipImage.Url.Value);
                // For example, with a job chosen and both image URLs non-blank, the button is
                // enabled and turns "#fe5151". If any of the three is blank or whitespace, it is
                // disabled and turns "#D2D2D2".
                NextStepButtonBackcolor.Value = NextStepButtonEnabled.Value ? "#fe5151" : "#D2D2D2";
            };
            // Run once so the button starts disabled and grey, because the new model's values are
            // not set yet.
            changeLoginButtonEnabled(null, null);

            // Model.Job has no change subscription of its own, so the handler re-runs explicitly
            // after the copy.
            SelectedJob.Changed += (e, i) =>
            {
                Model.Job.Value = SelectedJob.Value.Name.ToString();
                changeLoginButtonEnabled(this, null);
            };

            // Either image URL changing, including being cleared, re-checks the button.
            Model.JobCertificateImage.Url.Changed += changeLoginButtonEnabled;
            Model.TaobaoLargeVipImage.Url.Changed += changeLoginButtonEnabled;
        }

        public ApplyLargeVipModel Model { get; private set; } = new ApplyLargeVipModel();

        public INC<DropdownList<int, string>> Jobs = new NC<DropdownList<int, string>>();
        public INC<DropdownItem<int,string>> SelectedJob = new NC<DropdownItem<int, string>>();
        public INC<bool> NextStepButtonEnabled = new NC<bool>();
        public INC<string> NextStepButtonBackcolor = new NCString();

        public MvvmCross.Core.ViewModels.IMvxCommand UploadJobCertificateImageCommand { get; set; }
        public MvvmCross.Core.ViewModels.IMvxCommand UploadTaobaoLargeVipImageCommand { get; set; }
        /// <summary>
        /// This image is not part of the enabling check, so the button can enable without it.
        /// </summary>
        public MvvmCross.Core.ViewModels.IMvxCommand UploadElseFansCountImageCommand { get; set; }
        public MvvmCross.Core.ViewModels.IMvxCommand NextStepCommand { get; set; }
    }
}
