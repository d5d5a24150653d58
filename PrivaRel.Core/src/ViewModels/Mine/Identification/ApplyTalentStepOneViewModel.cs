/*
 * First step of a talent application. The constructor enables the next-step button, red or grey,
 * only when nine model fields all pass validation. A RegionModel selection is copied into the
 * model's area code and full name. Because those two fields are watched, picking a region re-runs
 * the check. Init only records whether this is a first application.
 */
using System;
using Cynovio.YanZhi.AppModel;
using PrivaRel.Core.Models;
using MvvmCross.FieldBinding;
using MvvmCross.Core.ViewModels;

namespace PrivaRel.Core.ViewModels.Mine.Identification
{
    public class ApplyTalentStepOneViewModel : BaseViewModel
    {
        internal bool FirstApply { get; private set; }

        public ApplyTalentModel Model { get; private set; } = new ApplyTalentModel();
        public RegionModel Region { get; set; } = new RegionModel();

        public INC<bool> NextStepButtonEnabled = new NC<bool>();
        public INC<string> NextStepButtonBackcolor = new NCString();

        public IMvxCommand ShowStyleMutiChooserViewModelCommand { get; set; }
        public IMvxCommand EditCWHCommand { get; set; }
        public IMvxCommand NextStepCommand { get; set; }

        public void Init(bool firstApply)
        {
            FirstApply = firstApply;
        }

        public ApplyTalentStepOneViewModel()
        {
            // Requires non-blank text fields, Sex above 0 and at least one selected style. For
            // example, a filled form with Sex 0 leaves the button disabled and grey (#D2D2D2).
            EventHandler changeButtonEnabled = (sender, e) => {
                NextStepButtonEnabled.Value = !string.IsNullOrWhiteSpace(Model.Nickname.Value) &&
                    Model.Sex.Value > 0 &&
                    Model.SelectedStyles.Value != null && Model.SelectedStyles.Value.Count > 0 &&
                    !string.IsNullOrWhiteSpace(Model.Circumference.Value) &&
                    !string.IsNullOrWhiteSpace(Model.Waistline.Value) &&
                    !string.IsNullOrWhiteSpace(Model.Hipline.Value) &&
                    !string.IsNullOrWhiteSpace(Model.AreaCode.Value) &&
                    !string.IsNullOrWhiteSpace(Model.FullName.Value) &&
                    !string.IsNullOrWhiteSpace(Model.Intro.Value);
                NextStepButtonBackcolor.Value = NextStepButtonEnabled.Value ? "#fe5151" : "#D2D2D2";
            };
            // Run once so the button state is correct before any field changes.
            changeButtonEnabled(null, null);
            Model.Nickname.Changed += changeButtonEnabled;
            Model.Sex.Changed += changeButtonEnabled;
            Model.SelectedStyles.Changed += changeButtonEnabled;
            Model.Circumference.Changed += changeButtonEnabled;
            Model.Waistline.Changed += changeButtonEnabled;
            Model.Hipline.Changed += changeButtonEnabled;
            Model.AreaCode.Changed += changeButtonEnabled;
            Model.FullName.Changed += changeButtonEnabled;
            Model.Intro.Changed += changeButtonEnabled;

            // Runs on any Region property change, not only on selection changes.
            System.ComponentModel.PropertyChangedEventHandler fillAreaModel = (sender, e) =>
            {
                Model.AreaCode.Value = Region.SelectedRegionCode;
                Model.FullName.Value = Region.SelectedRegionFullName;
            };
            // The handler is attached to the RegionModel present at construction; assigning a new
            // Region later does not move it.
            Region.PropertyChanged += fillAreaModel;
            // Called after the validation handlers are attached, so copying the initial region
            // values also re-evaluates the button.
            fillAreaModel(this, null);
        }
    }
}
