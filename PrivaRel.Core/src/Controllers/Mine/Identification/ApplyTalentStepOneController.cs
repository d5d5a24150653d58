/*
 * Runs the first page of the talent application form. OnControllerInitialize wires the header
 * buttons, two messenger subscriptions and the page commands. OnDataLoad fetches the style
 * categories and any earlier application, then fills the form from them. The style chooser and the
 * measurement editor are separate screens that send their results back as messages, and the
 * handlers write them into the same model. NextStepCommand validates that model with rule set
 * "one" and forwards every field to step two as navigation parameters. The style command does
 * nothing until OnDataLoad has filled Styles.
 */
namespace PrivaRel.Core.Controllers.Mine.Identification
{
    #region

    using System.Linq;
    using System.Threading.Tasks;

    using global::PrivaRel.Core.Helper;
    using global::PrivaRel.Core.Messages;
    using global::PrivaRel.Core.Models;
    using global::PrivaRel.Core.Services;
    using global::PrivaRel.Core.ViewModels.Components;
    using global::PrivaRel.Core.ViewModels.Mine.Identification;
    using global::PrivaRel.Core.ViewModels.Settings.Profile;

    using MvvmCross.Core.ViewModels;
    using MvvmCross.FieldBinding;
    using MvvmCross.Plugins.Messenger;

    using Newtonsoft.Json;

    using Cynovio.YanZhi.AppModel;

    #endregion

    public class ApplyTalentStepOneController : BaseController<ApplyTalentStepOneViewModel>
    {
        #region Fields

        /// <summary>
        /// Subscription for chooser results; kept in a field so it can be passed to
        /// RegistMessengerToken together with the measurement token.
        /// </summary>
        private MvxSubscriptionToken ChooseStyleMessengerToken;

        private MvxSubscriptionToken EditCWHMessengerToken;

        #endregion

        #region Methods

        /// <summary>
        /// Commands are built here but read the model only when invoked, so they send whatever
        /// OnDataLoad or later messages have written by then.
        /// </summary>
        protected override async Task OnControllerInitialize()
        {
            this.ViewModel.Header.Title.Value = "达人认证申请";
            this.ViewModel.Header.LeftButton.ClickCommand = new MvxCommand(
                () =>
                    {
                        // The back button changes presentation with a hint naming "StructureView"
                        // instead of simply closing this page.
                        this.ChangePresentation(
                            new NavigationPresentationHint(new { NavigationView = "StructureView" }));
                    });
            this.ViewModel.Header.RightButton.Text.Value = "\ue609";
            this.ViewModel.Header.RightButton.ClickCommand = new MvxCommand(
                () =>
                    {
                        // The right button opens the rules page in a web view with that view's own
                        // header hidden.
                        this.ShowViewModel<WebViewModel>(new { url = UrlFactory.Rule(), IsShowHeader = false });
                    });

            // Replaces the whole selection and rebuilds the display text joined by single spaces,
            // e.g. styles with texts A and B give "A B".
            this.ChooseStyleMessengerToken = this.Messenger.Subscribe<StyleMutiChooserMessage>(
                (msg) =>
                    {
                        this.ViewModel.Model.SelectedStyles.Value = msg.Data;
                        this.ViewModel.Model.SelectedStylesStr.Value = string.Join(" ", msg.Data.Select(x => x.Text));
                    });
            this.EditCWHMessengerToken = this.Messenger.Subscribe<EditCWHMessage>(
                (msg) =>
                    {
                        // Data is a dash-joined triple, e.g. "90-60-90" splits into three parts;
                        // null or fewer than three parts leaves all three fields unchanged, and
                        // parts past the third are ignored.
                        var cwh = msg.Data?.Split('-');
                        if (cwh != null && cwh.Length >= 3)
                        {
                            this.ViewModel.Model.Circumference.Value = cwh[0];
                            this.ViewModel.Model.Waistline.Value = cwh[1];
                            this.ViewModel.Model.Hipline.Value = cwh[2];
                        }
                    });
            this.RegistMessengerToken(this.ChooseStyleMessengerToken, this.EditCWHMessengerToken);

            this.ViewModel.ShowStyleMutiChooserViewModelCommand = new MvxCommand(() =>
                {
                // Styles is set by OnDataLoad; before that, or if the category call failed,
                // tapping does nothing.
                if (this.ViewModel.Model.Styles == null)
                {
                        return;
                }

                    // Flags each style that is already selected so the chooser opens with those
                    // items marked; with no selection, ?? false clears every flag.
                    foreach (var item in this.ViewModel.Model.Styles)
                    {
                        item.IsCurrent = this.ViewModel.Model.SelectedStyles?.Value?.Any(x => x.ID == item.ID)
                                         ?? false;
                    }

                    // Sends the styles as JSON with a limit of three and the full name of
                    // StyleMutiChooserMessage, which tells the chooser what message type to reply
                    // with so the subscription above receives it.
                    this.ShowViewModel<MutiChooserViewModel>(new MutiChooserViewModel.InitModel
                        {
                            Title = "选择风格",
                            SelectableCount = 3,
                            EditTextMessageTypeFullName =
                                typeof(StyleMutiChooserMessage).FullName,
                            JsonData = JsonConvert.SerializeObject(this.ViewModel.Model.Styles)
                        });
                });

            this.ViewModel.EditCWHCommand = new MvxCommand(() =>
                {
                    // Passes the current values as c, w and h so the editor starts from them; the
                    // edited values come back through EditCWHMessage.
                    this.ShowViewModel<EditCWHViewModel>(new
                        {
                            c = this.ViewModel.Model.Circumference.Value,
                            w = this.ViewModel.Model.Waistline.Value,
                            h = this.ViewModel.Model.Hipline.Value
                        });
                });

            this.ViewModel.NextStepCommand = new MvxCommand(() =>
                {
                    // Only the first failing rule is shown as a toast, and navigation stops.
                    var result = this.Validator.Validate(this.ViewModel.Model, "one");
                    if (!result.IsValid)
                    {
                        this.Dialog.Toast(result.First().Message, true);
                        return;
                    }

                    // Styles are sent as comma-joined IDs, e.g. IDs 3 and 7 become "3,7". Picture
                    // parameters carry PreUrl rather than Url.
                    this.ShowViewModel<ApplyTalentStepTwoViewModel>(new
                        {
                            nickname = this.ViewModel.Model.Nickname.Value,
                            sex = this.ViewModel.Model.Sex.Value,
                            b_year = this.ViewModel.Model.Birthday_Year.Value,
                            b_month = this.ViewModel.Model.Birthday_Month.Value,
                            b_day = this.ViewModel.Model.Birthday_Day.Value,
                            c = this.ViewModel.Model.Circumference.Value,
                            w = this.ViewModel.Model.Waistline.Value,
                            h = this.ViewModel.Model.Hipline.Value,
                            styles = string.Join(",", this.ViewModel.Model.SelectedStyles.Value.Select(x => x.ID)),
                            areaCode = this.ViewModel.Model.AreaCode.Value,
                            fullName = this.ViewModel.Model.FullName.Value,
                            intro = this.ViewModel.Model.Intro.Value,
                            weixin = this.ViewModel.Model.Weixin.Value,
                            qq = this.ViewModel.Model.QQ.Value,
                            bodyPic = this.ViewModel.Model.BodyPicture.PreUrl.Value,
                            facePic = this.ViewModel.Model.FacePicture.PreUrl.Value,
                            selfiePic = this.ViewModel.Model.SelfiePicture.PreUrl.Value
                        });
                });

            await base.OnControllerInitialize();
        }

        /// <summary>
        /// Two calls run in sequence; the second result is matched against the category list from
        /// the first.
        /// </summary>
        protected override async Task OnDataLoad()
        {
            // The request ID is the enum member's name, produced by string interpolation.
            var categories = await this.Api.Common_Category(new IdRequest<string>
                {
                    ID = $"{EnumCategoryType.达人风格}"
                });
            // The helper has already toasted the error; returning here also skips the prefill and
            // base.OnDataLoad.
            if (!this.CanGetDataFromResultBaseWithToastErrorMessage(categories))
            {
                return;
            }

            // Item1 is the ID, Item2 the text and Item3 the category type; only entries of the
            // talent-style type become choices.
            this.ViewModel.Model.Styles =
                categories.Obj.Where(x => x.Item3 == EnumCategoryType.达人风格)
                    .Select(x => new MenuModel
                        {
                            ID = x.Item1,
                            Text = x.Item2
                        }).ToList();

            // Fetches the earlier talent application for prefill; a null Obj means nothing to
            // prefill, and the form stays as it is.
            var result = await this.Api.Talent_ReApply(new IdRequest<EnumUserLevel>
                {
                    ID = EnumUserLevel.DaRen
                });
            if (!this.CanGetDataFromResultBaseWithToastErrorMessage(result) || result.Obj == null)
            {
                return;
            }

            this.ViewModel.Model.Nickname.Value = result.Obj.NickName;
            this.ViewModel.Model.Sex.Value = result.Obj.Sex;
            this.ViewModel.Model.Birthday_Year.Value = result.Obj.Birthday.Year;
            this.ViewModel.Model.Birthday_Month.Value = result.Obj.Birthday.Month;
            this.ViewModel.Model.Birthday_Day.Value = result.Obj.Birthday.Day;
            // The area code goes to the region selector, not to Model.AreaCode.
            this.ViewModel.Region.SelectedRegionCode = result.Obj.AreaCode;
            this.ViewModel.Model.Intro.Value = result.Obj.Intro;
            this.ViewModel.Model.Weixin.Value = result.Obj.Weixin;
            this.ViewModel.Model.QQ.Value = result.Obj.QQ;
            // Entries are positional: 0 is body, 1 selfie, 2 face. Each is filled only if the list
            // is long enough, e.g. two entries fill body and selfie and leave face empty. Url
            // takes the Img300 value and PreUrl the original.
            if (result.Obj.ShowIntro != null)
            {
                if (result.Obj.ShowIntro.Count > 0)
                {
                    this.ViewModel.Model.BodyPicture.Url.Value = result.Obj.ShowIntro[0].Img300;
                    this.ViewModel.Model.BodyPicture.PreUrl.Value = result.Obj.ShowIntro[0].Original;
                }

                if (result.Obj.ShowIntro.Count > 1)
                {
                    this.ViewModel.Model.SelfiePicture.Url.Value = result.Obj.ShowIntro[1].Img300;
                    this.ViewModel.Model.SelfiePicture.PreUrl.Value = result.Obj.ShowIntro[1].Original;
                }

                if (result.Obj.ShowIntro.Count > 2)
                {
                    this.ViewModel.Model.FacePicture.Url.Value = result.Obj.ShowIntro[2].Img300;
                    this.ViewModel.Model.FacePicture.PreUrl.Value = result.Obj.ShowIntro[2].Original;
                }
            }

            // Earlier styles come back as texts, so they are matched on Item2 against the full,
            // unfiltered category list to recover IDs.
            this.ViewModel.Model.SelectedStyles.Value =
                categories.Obj.Where(y => result.Obj.Styles.Contains(y.Item2))
                    .Select(x => new MenuModel
                        {
                            ID = x.Item1,
                            Text = x.Item2
                        })
                    .ToList();
            this.ViewModel.Model.SelectedStylesStr.Value =
                string.Join(" ", this.ViewModel.Model.SelectedStyles.Value.Select(x => x.Text));
            // Same split rule as the EditCWHMessage handler.
            var cwh = result.Obj.BWH?.Split('-');
            if (cwh != null && cwh.Length >= 3)
            {
                this.ViewModel.Model.Circumference.Value = cwh[0];
                this.ViewModel.Model.Waistline.Value = cwh[1];
                this.ViewModel.Model.Hipline.Value = cwh[2];
            }

            await base.OnDataLoad();
        }

        #endregion
    }
}
