/*
 * Shows the talent identity certification cards and keeps each card's button in step with that
 * identity's review status. OnDataLoad builds one card per identity that needs certification.
 * OnRefresh runs when a refresh message arrives; it updates the status and button of existing
 * cards, matched by identity ID, instead of rebuilding the list. InitButton maps a review status
 * to the button's text, enabled state and click action. Load and refresh both call it, so new and
 * refreshed cards get the same mapping.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using PrivaRel.Core.ViewModels.Mine.Identification;
using MvvmCross.Plugins.Messenger;
using PrivaRel.Core.Messages;
using Cynovio.YanZhi.AppModel;
using System.Linq;
using Cynovio.YanZhi.AppModel;
using PrivaRel.Core.Models;
using PrivaRel.Core.ViewModels.Mine.Identification;
using MvvmCross.Core.ViewModels;

namespace PrivaRel.Core.Controllers.Mine.Identification
{
    public class IdentityAuthController : BaseController<IdentityAuthViewModel>
    {
        /// <summary>
        /// Kept so it can be registered below, because MvvmCross messenger subscriptions are held
        /// through their token and can lapse once no token is referenced.
        /// </summary>
        MvxSubscriptionToken ShouldRefreshMessengerToken;

        protected override Task OnControllerInitialize()
        {
            ViewModel.Header.Title.Value = "身份认证";

            ShouldRefreshMessengerToken = Messenger.Subscribe<ShouldRefreshIdentityAuthViewModelMessage>(async (msg) =>
                {
                    await OnRefresh();
                });
            RegistMessengerToken(new MvxSubscriptionToken[] { ShouldRefreshMessengerToken });

            return base.OnControllerInitialize();
        }

        protected override async Task OnDataLoad()
        {
            var result = await Api.Talent_DarenIdentity();
            if (!CanGetDataFromResultBaseWithToastErrorMessage(result))
                return;

            List<TalentCardModel> list = new List<TalentCardModel>();

            // Identities with NeedCert false get no card. For example, if three come back and one
            // needs no certificate, two cards are built.
            foreach (var item in result.Obj.Where(x => x.NeedCert).ToList())
            {
                var anchorCard = new TalentCardModel();
                // The identity ID is stored as the card Type, and OnRefresh uses it to find the
                // card again.
                anchorCard.Type.Value = item.ID;
                anchorCard.Icon.Value = "\uE669";
                anchorCard.Title.Value = item.Name;
                anchorCard.Content.Value = item.Description;
                anchorCard.RightsDeclare.Value = "拥有淘宝直播权限的达人才能进行认证";
                anchorCard.Status.Value = item.CheckStatus;

                InitButton(anchorCard, item);

                list.Add(anchorCard);
            }

            // The list is assigned in one step and replaces any earlier cards.
            ViewModel.Cards.Value = list;
            
        }

        protected override async Task OnRefresh()
        {
            var result = await Api.Talent_DarenIdentity();
            if (!CanGetDataFromResultBaseWithToastErrorMessage(result))
                return;

            foreach (var item in result.Obj.Where(x => x.NeedCert).ToList())
            {
                // Identities without a matching card are skipped, so a refresh never adds cards
                // and never removes them.
                var anchorCard = ViewModel.Cards.Value.FirstOrDefault(x => x.Type.Value == item.ID);
                if (anchorCard != null)
                {
                    anchorCard.Status.Value = item.CheckStatus;
                    // InitButton runs again on the same card, so any button property it does not
                    // set keeps its previous value.
                    InitButton(anchorCard, item);
                }
            }
        }


        void InitButton(TalentCardModel anchorCard, TalentIdentityResponse item)
        {
            switch (item.CheckStatus)
            {
                case EnumCheckStatus.NotPass:
                    anchorCard.Button.Text.Value = "查看申请结果";
                    // A rejected identity opens the result page and passes it the rejection reason
                    // and the identity ID.
                    anchorCard.Button.Enabled.Value = true;
                    anchorCard.Button.ClickCommand = new MvxCommand(() =>
                    {
                        ShowViewModel<ApplyResultViewModel>(new { status = EnumCheckStatus.NotPass, message = item.NotPassReason, applyIdentityId = item.ID });
                    });
                    break;

                case EnumCheckStatus.Pass:
                    anchorCard.Button.Text.Value = "已认证";
                    anchorCard.Button.Enabled.Value = true;
                    anchorCard.Button.ClickCommand = new MvxCommand(() =>
                    {
                        
                    });
                    // Swaps the button's back and fore colours to mark the passed state, and its
                    // click does nothing.
                    var temp = anchorCard.Button.Backcolor.Value;
                    anchorCard.Button.Backcolor.Value = anchorCard.Button.Forecolor.Value;
                    anchorCard.Button.Forecolor.Value = temp;
                    break;

                case EnumCheckStatus.Checking:
                    anchorCard.Button.Text.Value = "正在审核中...";
                    // While the review is running, the button is disabled and its click command is
                    // left as it was.
                    anchorCard.Button.Enabled.Value = false;
                    break;

                // Not authorized and cancelled both offer a new application for this identity.
                case EnumCheckStatus.NotAuthorized:
                case EnumCheckStatus.Cancel:
                    anchorCard.Button.Text.Value = "申请认证";
                    anchorCard.Button.Enabled.Value = true;
                    anchorCard.Button.ClickCommand = new MvxCommand(() =>
                    {
                        // The user level is read at click time, not when the button is built.
                        // Unauthorized users get a toast instead of the application flow.
                        if (UserContext.ExtProfile.UserLevel == EnumUserLevel.Unauthorized)
                        {
                            Dialog.Toast("请先认证成为颜值达人");
                        }
                        else
                        {
                            ShowViewModel<TaobaoAnchorStepOneViewModel>(new { identity = item.ID });
                        }
                    });
                    break;
                default:
                    // Any other status leaves the button as it was.
                    break;
            }
        }
    }
}
