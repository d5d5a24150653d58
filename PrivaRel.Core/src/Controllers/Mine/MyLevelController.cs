/*
 * Shows the user's expert privileges page: header buttons and two commands that open
 * StructureViewModel, the grade icon, the identities the user holds and how far the score is from
 * the next grade. Initialization fills the icon and description from values already in the view
 * model. OnDataLoad fetches the identities and, when no nickname is set yet, copies the profile
 * from UserContext and recomputes the icon and description.
 */
using PrivaRel.Core.ViewModels.Mine;
using PrivaRel.Core.ViewModels.Mine.Identification;

using MvvmCross.Core.ViewModels;

using Cynovio.YanZhi.AppModel;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace PrivaRel.Core.Controllers.Mine
{
    public class MyLevelController : BaseController<MyLevelViewModel>
    {
        /// <summary>
        /// Indexed by UserGrade minus one, so grades 1 to 7 map to these seven entries and any
        /// other grade throws when the icon is looked up.
        /// </summary>
        private List<string> UserGradeIcons = new List<string> { "\ue63b", "\ue670", "\ue640", "\ue641", "\ue642", "\ue674", "\ue65b" };

        protected override Task OnControllerInitialize()
        {
            ViewModel.Header.Title.Value = "达人特权";
            ViewModel.Header.LeftButton.Text.Value = "\ue602";
            ViewModel.Header.RightButton.Text.Value = "我要认证";
            ViewModel.Header.RightButton.ClickCommand = new MvxCommand(() =>
            {
                this.ShowViewModel<StructureViewModel>();
            });
            ViewModel.EnterStructureViewCommand = new MvxCommand(() =>
            {
                this.ShowViewModel<StructureViewModel>();
            });
            ViewModel.EnterStructureView2Command = new MvxCommand(() =>
            {
                // Same target as the command above, but passes toIdentityAuth set to true.
                this.ShowViewModel<StructureViewModel>(new { toIdentityAuth = true });
            });
            ViewModel.UserGradeIcon.Value = UserGradeIcons[ViewModel.UserGrade.Value - 1];
            ClacUserGradeDesc();
            return base.OnControllerInitialize();
        }

        protected async override Task OnDataLoad()
        {
            ResultBase<List<TalentIdentityResponse>> middle = await Api.Talent_DarenIdentity();

            if (!CanGetDataFromResultBaseWithToastErrorMessage(middle)) { return; }
            // Keeps only the identities whose HasGet is true.
            ViewModel.Identification.Value = middle.Obj.Where(x => x.HasGet).ToList();

            // A nickname already present means the profile fields were filled before, so both the
            // profile copy and base.OnDataLoad are skipped.
            if (!string.IsNullOrWhiteSpace(ViewModel.Nickname.Value)) { return; }
            ViewModel.Nickname.Value = UserContext.ExtProfile.NickName;
            ViewModel.Avatar.Value = UserContext.ExtProfile.Avatar;
            ViewModel.UserGrade.Value = UserContext.ExtProfile.UserGrade;
            ViewModel.UserGradeIcon.Value = UserGradeIcons[ViewModel.UserGrade.Value - 1];
            ViewModel.UserLevel.Value = UserContext.ExtProfile.UserLevel;
            ViewModel.UserScore.Value = UserContext.ExtProfile.UserScore;
            ClacUserGradeDesc();
            await base.OnDataLoad();
        }

        private void ClacUserGradeDesc()
        {
            // Takes the entry at zero-based position UserGrade. For example, grade 2, score 150
            // and a value of 300 at position 2 give "还差150升级到V3". The top grade has no next
            // grade, so its description stays empty.
            if (ViewModel.UserGrade.Value >= ViewModel.UserScoreMap.Count) { ViewModel.UserGradeDescription.Value = string.Empty; return; }
            // The difference is not clamped: a score of 350 against a value of 300 gives -50.
            int Integral = ViewModel.UserScoreMap.ElementAt(ViewModel.UserGrade.Value).Value - ViewModel.UserScore.Value;
            ViewModel.UserGradeDescription.Value = string.Format("还差{0}升级到V{1}", Integral, ViewModel.UserGrade.Value + 1);
        }
    }
}
