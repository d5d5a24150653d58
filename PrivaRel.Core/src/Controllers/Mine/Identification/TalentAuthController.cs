/*
 * Drives a talent-certification screen that shows three tiered cards. Each card combines fixed
 * display text with the server's growth response for its level. OnDataLoad fetches the growth data
 * once and creates the cards. OnRefresh fetches again and rewrites only each card's requirement
 * rows, status and buttons; it runs on a messenger message, after a completed Weibo check, or
 * after a level-3 application. CreateRequirement turns server conditions into display rows with
 * per-type actions, InitCardButton sets the main button from the review status, and
 * InitCardRequirementButton decides whether submitting is allowed. Apply performs the submission
 * step chosen by a card's Type, and the Weibo follower count captured at runtime is shared between
 * the requirement rows and that submission.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using PrivaRel.Core.ViewModels.Mine.Identification;
using PrivaRel.Core.Controllers.Mine.Identification;
using MvvmCross.Plugins.Messenger;
using PrivaRel.Core.Messages;
using PrivaRel.Core.Models;
using PrivaRel.Core.Converters;
using Cynovio.YanZhi.AppModel;
using MvvmCross.Core.ViewModels;
using PrivaRel.Core.Services;

using MvvmCross.Platform;
using Cheesebaron.MvxPlugins.DeviceInfo;
using Newtonsoft.Json;

namespace PrivaRel.Core.Controllers.Mine.Identification
{
    /// <summary>
    /// Cards are identified by Type values 1, 2 and 3. OnRefresh and Apply both depend on those
    /// numbers matching what OnDataLoad assigns.
    /// </summary>
    public class TalentAuthController : BaseController<TalentAuthViewModel>
    {
        protected override Task OnControllerInitialize()
        {
            ViewModel.Header.Title.Value = "达人认证";


            // Any ShouldRefreshTalentAuthViewModelMessage published elsewhere triggers a refresh.
            // The token is kept in a field and passed to RegistMessengerToken because an MvvmCross
            // messenger subscription lives only as long as its token is referenced.
            this.ShouldRefreshMessengerToken = Messenger.Subscribe<ShouldRefreshTalentAuthViewModelMessage>(async (msg) =>
            {
                await OnRefresh();
            });
            this.RegistMessengerToken(new MvxSubscriptionToken[] { ShouldRefreshMessengerToken });


            return base.OnControllerInitialize();
        }

        /// <summary>
        /// Builds the card list from scratch with one Talent_Growth call. For each level, the
        /// response entry is matched by UserLevel and combined with hard-coded title, content and
        /// rights text. On an unsuccessful result it returns after the base helper shows the error
        /// toast, leaving Cards unset.
        /// </summary>
        protected async override Task OnDataLoad()
        {
            #region api
            var result = await Api.Talent_Growth();
            if (CanGetDataFromResultBaseWithToastErrorMessage(result) == false)
            {
                return;
            }
           

            var cards = new List<TalentCardModel>();
            #region CARD1
            // FirstOrDefault yields null when the server sends no entry for this level, and the
            // lines below dereference it, so each of the three levels is expected in the response.
            var darenResponse = result.Obj.FirstOrDefault(x => x.UserLevel == EnumUserLevel.DaRen);
            var darenCard = new TalentCardModel();
            // Type 1 is the key that OnRefresh and Apply use to find and handle this card.
            darenCard.Type.Value = 1;
            
            darenCard.Icon.Value = "\ue669";
            darenCard.Title.Value = "颜值达人";
            darenCard.Content.Value = "独到的生活品味态度及消费观\r\n爱晒货、爱点评、爱摄影、爱分享\r\n懂得“叹”世界\r\n善于享受工作与生活的平衡\r\n追求生活品质和尝鲜";

            darenCard.RightsDeclare.Value = "尊享4大达人权益";
            // Each pair is an icon glyph and a caption for one right, shown as given.
            darenCard.Rights.Value = new List<KeyValuePair<string, string>>(){
                new KeyValuePair<string, string>("\ue644", "海量福利免费领"),
                new KeyValuePair<string, string>("\ue645", "抢单自动通过"),
                new KeyValuePair<string, string>("\ue646", "可接受商家邀约"),
                new KeyValuePair<string, string>("\ue647", "颜值达人称号"),
            };
            // The command only forwards to the card's ShowRights delegate; when the view leaves
            // that null, the null-conditional makes the tap a no-op.
            darenCard.ShowRightsCommand = new MvxCommand(() =>
            {
                darenCard.ShowRights?.Invoke(darenCard);
            });

            // The delegate is invoked once, synchronously, inside CreateRequirement, so the rows
            // reflect the condition list at this moment.
            darenCard.Requirements.Value = CreateRequirement(() =>
            {
                return darenResponse.Condition;
            });
            darenCard.Status.Value = darenResponse.CheckStatus;
            // Order matters: InitCardRequirementButton reads the Requirements rows assigned just
            // above.
            InitCardButton(darenCard, darenResponse);
            InitCardRequirementButton(darenCard, darenResponse);
            cards.Add(darenCard);
            #endregion

            #region CARD 2
            var davResponse = result.Obj.FirstOrDefault(x => x.UserLevel == EnumUserLevel.LargeV);
            var davCard = new TalentCardModel();
            davCard.Type.Value = 2;
            davCard.Icon.Value = "\ue669";
            davCard.Title.Value = "大V红人";
            davCard.Content.Value = "时尚、潮流、个性鲜明\r\n爱美、会买、乐分享\r\n是受人瞩目的社交网络红人\r\n会被网络轮番轰炸\r\n是商家们最尊崇的VIP客户\r\n有着举足轻重的江湖地位\r\n因为Ta们更专业\r\n受到数万粉丝的追捧\r\nTa们是粉丝的代言人\r\n因而更受卖家的尊崇";
            davCard.RightsDeclare.Value = "尊享6大红人权益";
            davCard.Rights.Value = new List<KeyValuePair<string, string>>(){
                new KeyValuePair<string, string>("\ue644", "达人等级直升V4"),
                new KeyValuePair<string, string>("\ue645", "每日成长上限x1.5倍"),
                new KeyValuePair<string, string>("\ue646", "可自行修改合作报价"),
                new KeyValuePair<string, string>("\ue647", "大V红人称号"),
                new KeyValuePair<string, string>("\ue648", "优先推荐排名UP"),
                new KeyValuePair<string, string>("\ue649", "淘宝达人大V快速申请通道"),
            };

            davCard.ShowRightsCommand = new MvxCommand(() =>
            {
                davCard.ShowRights?.Invoke(davCard);
            });

            davCard.Requirements.Value = CreateRequirement(() =>
            {
                return davResponse.Condition;
            });
            davCard.Status.Value = davResponse.CheckStatus;
            InitCardButton(davCard, davResponse);
            InitCardRequirementButton(davCard, davResponse);
            cards.Add(davCard);
            #endregion


            #region CARD 3
            var dakaResponse = result.Obj.FirstOrDefault(x => x.UserLevel == EnumUserLevel.SuperStar);
            var dakaCard = new TalentCardModel();
            dakaCard.Type.Value = 3;
            dakaCard.Title.Value = "网红大咖";
            dakaCard.Content.Value = "拥有强大影响力与号召力的明星、红人\r\n亦或是网络与生活中的名人\r\n亦或是网络与生活中的名人\r\n一言一行举足轻重\r\n对某些社群甚至社会产生巨大的影响\r\n所有粉丝、媒体、商家\r\n以及各大网站追逐的焦点";
            dakaCard.RightsDeclare.Value = "尊享6大大咖权益";
            dakaCard.Rights.Value = new List<KeyValuePair<string, string>>(){
                new KeyValuePair<string, string>("\ue644", "达人等级直升V6"),
                new KeyValuePair<string, string>("\ue645", "每日成长上限x2.0倍"),
                new KeyValuePair<string, string>("\ue646", "专属网红经纪人"),
                new KeyValuePair<string, string>("\ue647", "网红大咖称号"),
                new KeyValuePair<string, string>("\ue648", "优先推荐排名UP"),
                new KeyValuePair<string, string>("\ue649", "接通告免押金"),
            };

            dakaCard.ShowRightsCommand = new MvxCommand(() =>
            {
                dakaCard.ShowRights?.Invoke(dakaCard);
            });
            // For the third card the four server conditions are reordered: original item 1 first,
            // then a synthetic ALMOST header row, then items 0, 2 and 3. With conditions [A, B, C,
            // D] the rows become [B, header, A, C, D]. The reordered list is written back to
            // dakaResponse.Condition, and at least four conditions are needed or the indexing
            // throws.
            dakaCard.Requirements.Value = CreateRequirement(() =>
            {
                var conditions = new List<TalentGrowthCondition>();
                conditions.Add(dakaResponse.Condition[1]);
                conditions.Add(new TalentGrowthCondition()
                {
                    Name = EnumGrowthConditionItem.ALMOST,
                    Description = "以下要求满足其中一项即可"
                });
                conditions.Add(dakaResponse.Condition[0]);
                conditions.Add(dakaResponse.Condition[2]);
                conditions.Add(dakaResponse.Condition[3]);
                dakaResponse.Condition = conditions;
                return dakaResponse.Condition;
            });
            dakaCard.Status.Value = dakaResponse.CheckStatus;
            InitCardButton(dakaCard, dakaResponse);
            InitCardRequirementButton(dakaCard, dakaResponse);
            cards.Add(dakaCard);
            #endregion

            // The whole list is assigned at once, and OnRefresh later searches this same list by
            // Type.
            this.ViewModel.Cards.Value = cards;
            #endregion
        }



        /// <summary>
        /// Holds the follower count from the last Weibo OAuth started in CreateRequirement. It
        /// starts at 0, marks UNBINDING_WEIBO conditions as met once it reaches their RequireCount,
        /// and is sent with the level-3 application.
        /// </summary>
        int weibo_followers_count;
        MvxSubscriptionToken ShouldRefreshMessengerToken;

        /// <summary>
        /// Refetches growth data and updates the existing cards in place rather than rebuilding
        /// them, so the fixed texts and ShowRights wiring are kept. It reads ViewModel.Cards.Value,
        /// so OnDataLoad must have completed successfully first. A card or level missing on either
        /// side is skipped.
        /// </summary>
        protected async override Task OnRefresh()
        {
            #region api
            var result = await Api.Talent_Growth();
            if (CanGetDataFromResultBaseWithToastErrorMessage(result) == false)
            {
                return;
            }
            #region CARD1
            var darenResponse = result.Obj.FirstOrDefault(x => x.UserLevel == EnumUserLevel.DaRen);
            var darenCard = this.ViewModel.Cards.Value.FirstOrDefault(x => x.Type.Value == 1);
            if (darenCard != null && darenResponse != null)
            {
                darenCard.Requirements.Value = CreateRequirement(() =>
                {
                    return darenResponse.Condition;
                });
                darenCard.Status.Value = darenResponse.CheckStatus;
                InitCardButton(darenCard, darenResponse);
                InitCardRequirementButton(darenCard, darenResponse);
            }
            #endregion

            #region CARD 2
            var davResponse = result.Obj.FirstOrDefault(x => x.UserLevel == EnumUserLevel.LargeV);
            var davCard = this.ViewModel.Cards.Value.FirstOrDefault(x => x.Type.Value == 2);
            if (davCard != null && davResponse != null)
            {
                davCard.Requirements.Value = CreateRequirement(() =>
                {
                    return davResponse.Condition;
                });
                davCard.Status.Value = davResponse.CheckStatus;
                InitCardButton(davCard, davResponse);
                InitCardRequirementButton(davCard, davResponse);
            }
            #endregion


            #region CARD 3
            var dakaResponse = result.Obj.FirstOrDefault(x => x.UserLevel == EnumUserLevel.SuperStar);
            var dakaCard = this.ViewModel.Cards.Value.FirstOrDefault(x => x.Type.Value == 3);
            if (dakaCard != null && dakaResponse != null)
            {
                // Same reorder as in OnDataLoad, producing the [B, header, A, C, D] layout that
                // InitCardRequirementButton indexes into.
                var conditions = new List<TalentGrowthCondition>();
                conditions.Add(dakaResponse.Condition[1]);
                conditions.Add(new TalentGrowthCondition()
                {
                    Name = EnumGrowthConditionItem.ALMOST,
                    Description = "以下要求满足其中1项即可",
                });
                conditions.Add(dakaResponse.Condition[0]);
                conditions.Add(dakaResponse.Condition[2]);
                conditions.Add(dakaResponse.Condition[3]);
                dakaResponse.Condition = conditions;
                dakaCard.Requirements.Value = CreateRequirement(() =>
                {
                    return dakaResponse.Condition;
                });
                dakaCard.Status.Value = dakaResponse.CheckStatus;
                InitCardButton(dakaCard, dakaResponse);
                InitCardRequirementButton(dakaCard, dakaResponse);
            }
            #endregion

            #endregion
        }





        /// <summary>
        /// Converts a condition list into display rows keyed by each condition's Description. A
        /// null delegate, or a null or empty list, returns null. Conditions already met (HasGet)
        /// become a Complete row. The rest get a row type and, where an action exists, a button
        /// whose command captures the condition. Names the switch does not handle still produce a
        /// row with the model's default type. The method also writes back to the conditions: it may
        /// set HasGet and overwrite an OR row's Description.
        /// </summary>
        private List<KeyValuePair<string, TalentCardModel.RequirementModel>> CreateRequirement(Func<List<TalentGrowthCondition>> conditions)
        {
            var cons = conditions?.Invoke();
            if (cons == null || !cons.Any())
            {
                return null;
            }
            var cell = new List<KeyValuePair<string, TalentCardModel.RequirementModel>>();

            foreach (var item in cons)
            {
                // A Weibo condition counts as met once the stored follower count reaches the
                // requirement. For example, RequireCount 1000 with 1500 followers sets HasGet;
                // while the field is still 0, only a RequireCount of 0 or less passes.
                if (item.Name == EnumGrowthConditionItem.UNBINDING_WEIBO && weibo_followers_count >= item.RequireCount)
                {
                    item.HasGet = true;
                }
                var renquirementModel = new TalentCardModel.RequirementModel();
                if (item.HasGet)
                {
                    renquirementModel.RequirementType.Value = TalentCardModel.RequirementModel.EnumRequirementType.Complete;
                    renquirementModel.CompleteLabel.Value = "已完成";
                    cell.Add(new KeyValuePair<string, TalentCardModel.RequirementModel>(item.Description, renquirementModel));
                    continue;
                }
                switch (item.Name)
                {
                    case EnumGrowthConditionItem.OR:
                        renquirementModel.RequirementType.Value = TalentCardModel.RequirementModel.EnumRequirementType.Or;
                        // OR rows show a fixed separator label instead of the server's
                        // description.
                        item.Description = "或";
                        break;

                    case EnumGrowthConditionItem.ALMOST:
                        renquirementModel.RequirementType.Value = TalentCardModel.RequirementModel.EnumRequirementType.Manzu;
                        break;

                    case EnumGrowthConditionItem.PERFECT_PROFILE:
                        renquirementModel.RequirementType.Value = TalentCardModel.RequirementModel.EnumRequirementType.Button;
                        renquirementModel.Button = new ButtonModel("完善资料", true);
                        renquirementModel.Button.ClickCommand = new MvxCommand(() =>
                        {
                            ShowViewModel<ApplyTalentStepOneViewModel>(new { firstApply = true });
                        });
                        break;

                    case EnumGrowthConditionItem.STAR_EVALUATION:
                    case EnumGrowthConditionItem.EXPERIENCE_LEVEL:
                        renquirementModel.RequirementType.Value = TalentCardModel.RequirementModel.EnumRequirementType.StarBar;
                        // StarLength is the target and StarValue the progress; for example,
                        // RequireCount 5 and GetCount 3 draw three of five.
                        renquirementModel.StarLength.Value = item.RequireCount;
                        renquirementModel.StarValue.Value = item.GetCount;
                        break;

                    case EnumGrowthConditionItem.SHARE_PICTURE:
                    case EnumGrowthConditionItem.SHARE_VIDEO:
                        // A requirement of at most one post is offered as a publish button; a
                        // count above 1, such as 3, shows a progress bar instead.
                        if (item.RequireCount <= 1)
                        {
                            renquirementModel.RequirementType.Value = TalentCardModel.RequirementModel.EnumRequirementType.Button;
                            renquirementModel.Button = new ButtonModel("立即发布", true);
                            renquirementModel.Button.ClickCommand = new MvxCommand(() =>
                            {
                                // The lambda captures item, so the choice between video and
                                // content publishing is made at tap time from this condition's
                                // Name.
                                if (item.Name == EnumGrowthConditionItem.SHARE_VIDEO)
                                {
                                    Mvx.Resolve<ITempService>().PublishVideoArticle();
                                }
                                else
                                {
                                    Mvx.Resolve<ITempService>().PublishContentArticle();
                                }
                            });
                        }
                        else
                        {
                            renquirementModel.RequirementType.Value = TalentCardModel.RequirementModel.EnumRequirementType.StarBar;
                            renquirementModel.StarLength.Value = item.RequireCount;
                            renquirementModel.StarValue.Value = item.GetCount;
                        }
                        break;
                    case EnumGrowthConditionItem.V4:
                        renquirementModel.RequirementType.Value = TalentCardModel.RequirementModel.EnumRequirementType.Button;
                        renquirementModel.Button = new ButtonModel("立即认证", true);
                        renquirementModel.Button.ClickCommand = new MvxCommand(() =>
                        {
                            // This button only shows a toast; it does not navigate.
                            Dialog.Toast("请先认证大V红人", true);
                        });
                        break;
                    case EnumGrowthConditionItem.UNBINDING_WEIBO:
                        renquirementModel.RequirementType.Value = TalentCardModel.RequirementModel.EnumRequirementType.Button;
                        renquirementModel.Button = new ButtonModel("点击验证", true);
                        renquirementModel.Button.ClickCommand = new MvxCommand(() =>
                        {
                            // Starts a Sina Weibo OAuth through the social service. The callback
                            // receives a dictionary and returns early when it is null or empty.
                            Mvx.Resolve<IUmengSocialService>().OAuth(SharePlatformType.Sina, async (dic) =>
                            {
                                if (dic?.Any() != true)
                                {
                                    return;
                                }
                                // On iOS the profile arrives as JSON under the result key and is
                                // deserialized. On other platforms followers_count is read as a
                                // string and parsed, which throws if it is not an integer.
                                weibo_followers_count = DeviceInfo.DeviceType == DeviceType.iOS ? JsonConvert.DeserializeObject<WeiboUserProfile>(dic["result"]).followers_count : int.Parse(dic["followers_count"]);
                                // The row is marked Complete at once for the UI. OnRefresh then
                                // rebuilds every card, and on that pass the stored count makes
                                // CreateRequirement set HasGet for this condition.
                                if (weibo_followers_count >= item.RequireCount)
                                {
                                    renquirementModel.RequirementType.Value = TalentCardModel.RequirementModel.EnumRequirementType.Complete;
                                    renquirementModel.CompleteLabel.Value = "已完成";
                                    await OnRefresh();
                                }
                            });
                        });
                        break;
                }
                cell.Add(new KeyValuePair<string, TalentCardModel.RequirementModel>(item.Description, renquirementModel));
            }
            return cell;
        }

        /// <summary>
        /// Sets the main card button's text, enabled state and command from the review status.
        /// Every case except Pending and the default replaces the command. Pending only disables
        /// the button and keeps any earlier command, and unknown statuses leave the button
        /// untouched.
        /// </summary>
        private void InitCardButton(TalentCardModel card, TalentGrowthResponse response)
        {
            switch (response.CheckStatus)
            {
                case EnumCheckStatus.None:
                    card.Button.Text.Value = "申请认证";
                    card.Button.Enabled.Value = true;
                    // A new applicant is first shown the requirements through the card's
                    // ShowRequirements delegate, if the view set one.
                    card.Button.ClickCommand = new MvxCommand(() =>
                    {
                        card.ShowRequirements?.Invoke(card);
                    });
                    break;

                case EnumCheckStatus.Failure:
                    card.Button.Text.Value = "查看审核结果";
                    card.Button.Enabled.Value = true;
                    card.Button.ClickCommand = new MvxCommand(() =>
                    {
                        // Passes the rejection reason and the level to the result page.
                        ShowViewModel<ApplyResultViewModel>(new { status = EnumCheckStatus.Failure, message = response.NotPassReason, applyLevel = response.UserLevel });
                    });
                    break;

                case EnumCheckStatus.Success:
                    card.Button.Text.Value = "已认证";
                    card.Button.Enabled.Value = true;
                    // The button stays enabled but its command does nothing. Swapping background
                    // and foreground colors marks the certified state, relative to whatever colors
                    // the button has when this runs.
                    card.Button.ClickCommand = new MvxCommand(() =>
                    {
                        return;
                    });
                    var tmpcolor = card.Button.Backcolor.Value;
                    card.Button.Backcolor.Value = card.Button.Forecolor.Value;
                    card.Button.Forecolor.Value = tmpcolor;
                    break;

                case EnumCheckStatus.Pending:
                    card.Button.Text.Value = "正在审核中...";
                    card.Button.Enabled.Value = false;
                    break;

                case EnumCheckStatus.Qualified:
                    card.Button.Text.Value = "申请认证";
                    card.Button.Enabled.Value = true;
                    // Qualified users skip the requirements view and apply directly through Apply.
                    card.Button.ClickCommand = new MvxAsyncCommand(() =>
                    {
                        return Apply(card, response);
                    });
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Enables the requirements panel's submit button only when the rows show the conditions
        /// met. Its command calls Apply regardless of the review status.
        /// </summary>
        private void InitCardRequirementButton(TalentCardModel card, TalentGrowthResponse response)
        {
            card.RequirementButton.Text.Value = "提交申请";
            // Level three uses the reordered layout: row 0 must be Complete, plus at least one of
            // rows 2, 3 or 4, while row 1 is the header and is ignored. For rows [Complete,
            // header, pending, Complete, pending] the button is enabled.
            if (response.UserLevel == EnumUserLevel.SuperStar)
            {
                card.RequirementButton.Enabled.Value = card.Requirements.Value[0].Value.RequirementType.Value == TalentCardModel.RequirementModel.EnumRequirementType.Complete
                    && (card.Requirements.Value[2].Value.RequirementType.Value == TalentCardModel.RequirementModel.EnumRequirementType.Complete
                    || card.Requirements.Value[3].Value.RequirementType.Value == TalentCardModel.RequirementModel.EnumRequirementType.Complete
                    || card.Requirements.Value[4].Value.RequirementType.Value == TalentCardModel.RequirementModel.EnumRequirementType.Complete);
            }
            else
            {
                // Other levels require every row, separator rows included, to be Complete.
                // Requirements must not be null here.
                card.RequirementButton.Enabled.Value = !card.Requirements.Value.Any(x =>
                {
                    return !(x.Value.RequirementType.Value == TalentCardModel.RequirementModel.EnumRequirementType.Complete);
                });
            }
            card.RequirementButton.ClickCommand = new MvxAsyncCommand(() =>
            {
                return Apply(card, response);
            });
        }

        /// <summary>
        /// Runs the application step chosen by card Type. Types 1 and 2 only navigate to the first
        /// step of their forms, type 3 submits directly, and any other type does nothing.
        /// </summary>
        private async Task Apply(TalentCardModel card, TalentGrowthResponse response)
		{
			if (card.Type.Value == 1)
			{
				// firstApply is false only when the card's previous review failed.
				ShowViewModel<ApplyTalentStepOneViewModel>(new { firstApply = response.CheckStatus != EnumCheckStatus.Failure });
				return;
			}
			if (card.Type.Value == 2)
			{
				ShowViewModel<ApplyLargeVipStepOneViewModel>();
				return;
			}
			if (card.Type.Value == 3)
			{
                // Level three reuses data from an earlier application: Talent_ReApply returns it
                // and Talent_NextApply resubmits it with the current Weibo follower count. If
                // either call fails, the error toast is shown and the method stops before the
                // refresh.
                var getDataResult = await Api.Talent_ReApply(new IdRequest<EnumUserLevel>() { ID = EnumUserLevel.SuperStar });
				if (CanGetDataFromResultBaseWithToastErrorMessage(getDataResult) == false)
				{
					return;
				}
				var submitResult = await Api.Talent_NextApply(new Apply2Request()
				{
					Identity = getDataResult.Obj.Identity,
					Image4Identity = getDataResult.Obj.Image4Identity,
					Image4TaobaoTalent = getDataResult.Obj.Image4TaobaoTalent,
					Experience = getDataResult.Obj.Experience,
					UserLevel = EnumUserLevel.SuperStar,
					WeiboFansCount = weibo_followers_count,
				});
				if (CanGetDataFromResultBaseWithToastErrorMessage(submitResult) == false)
				{
                    return;
				}
                // The refresh runs before navigating, so the card shows the new status when the
                // user returns.
                await OnRefresh();
                ShowViewModel<ApplyResultViewModel>(new { status = EnumCheckStatus.Pending, message = "我们将会在3个工作日内审核您的信息", applyLevel = EnumUserLevel.SuperStar });
			}
		}
	}
}
