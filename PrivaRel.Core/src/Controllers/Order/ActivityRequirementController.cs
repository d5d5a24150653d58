/*
 * Fills a requirements screen for one activity. Initialization sets the header title and makes the
 * right header button open a web view at the guide URL. Data load fetches the activity by the view
 * model's ActivityId and fills the supplier and share requirement texts and two share-channel
 * flags. A failed fetch returns early and leaves all of these values unchanged.
 */
using System.Linq;
using System.Threading.Tasks;
using PrivaRel.Core.Helper;
using PrivaRel.Core.ViewModels.Components;
using PrivaRel.Core.ViewModels.Order;
using Cynovio.MvvmCross.Plugin.Dialogs;
using Cynovio.YanZhi.AppModel;

namespace PrivaRel.Core.Controllers.Order
{
    public class ActivityRequirementController : BaseController<ActivityRequirementViewModel>
    {
        protected override async Task OnControllerInitialize()
        {
            ViewModel.Header.Title.Value = "报告要求";
            ViewModel.Header.RightButton.Text.Value = "达人指南";
            // Replaces any existing command. The web view gets the guide URL with localize set to
            // false.
            ViewModel.Header.RightButton.ClickCommand = new MvvmCross.Core.ViewModels.MvxCommand(() => ShowViewModel<WebViewModel>(new
            {
                url = UrlFactory.TalentGuide(),
                localize = false
            }));

            await base.OnControllerInitialize();
        }

        protected override async Task OnDataLoad()
        {
            var result = await Api.Activity_Detail(new IdRequest<long>
            {
                ID = ViewModel.ActivityId
            });

            // On failure nothing below runs, so the earlier values stay.
            if (!CanGetDataFromResultBaseWithToastErrorMessage(result))
            {
                return;
            }

            // A null or whitespace remark shows the fixed placeholder text instead.
            ViewModel.SupplierRequirement.Value = string.IsNullOrWhiteSpace(result.Obj.Remark) ? "暂无要求" : result.Obj.Remark;
            if (result.Obj.ShareRequestNames == null ||
                result.Obj.ShareRequestNames.Count == 0)
            {
                ViewModel.ShareRequirement.Value = "暂无要求";
            }
            else
            {
                // ShareMessage is the format string: {0} is a line break, {1} the prefix text, {2}
                // the names joined by commas, {3} a full stop. For example, names A and B give
                // "A,B" for {2}.
                ViewModel.ShareRequirement.Value = string.Format(result.Obj.ShareMessage,"\r\n"
                    ,"内容需分享到",string.Join(",",result.Obj.ShareRequestNames),"。");
            }
            ViewModel.ShareRequirementVisibility.Value = true;
            // Each flag is true if any ShareRequests entry matches its channel.
            ViewModel.NeedShareToWeixin.Value = result.Obj.ShareRequests.Any(x => x == EnumShareChannel.Weixin);
            ViewModel.NeedShareToSina.Value = result.Obj.ShareRequests.Any(x => x == EnumShareChannel.SinaWeibo);
        }
    }
}
