/*
 * Drives a paged feed of subscribed articles and, when that feed comes back empty, a list of
 * recommended users whom the viewer can follow or unfollow. A refresh first loads the current page
 * through OnPagerDataLoad and asks the API for recommendations only if no articles are shown. Each
 * article and recommendation item created here gets callbacks that point back into this
 * controller, for navigating to author homes or the level page and for toggling follow state. A
 * follow change calls the relation API, updates the recommendation's state in place, publishes a
 * FansMessage and shows a toast.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PrivaRel.Core.Models;
using PrivaRel.Core.ViewModels.FaXian;
using System.Threading.Tasks;
using ZXing.QrCode;
using ZXing;
using PrivaRel.Core.ViewModels.Mine;
using Cynovio.MvvmCross.Plugin.Dialogs;
using PrivaRel.Core.Messages;
using MvvmCross.Platform;
using PrivaRel.Core.Services;
using Cynovio.YanZhi.AppModel;
using FocusViewModel = PrivaRel.Core.ViewModels.FaXian.FocusViewModel;
using HomeViewModel = PrivaRel.Core.ViewModels.Mine.HomeViewModel;

namespace PrivaRel.Core.Controllers.FaXian
{
    public class FocusController : PagerController<FocusViewModel, ArticleListItemModel>
    {
        /// <summary>
        /// Runs inside DoRefresh so the page load and the recommendation fetch are treated as one
        /// refresh operation.
        /// </summary>
        protected override async Task OnRefresh()
        {
            await this.DoRefresh(async () =>
            {
                await this.OnPagerDataLoad();

                // Recommendations are fetched only when PagerItems is null or empty after the
                // load, so a viewer with subscribed articles never triggers the recommendation
                // call.
                if (this.ViewModel.PagerItems.Value != null && this.ViewModel.PagerItems.Value.Any()) return;

                var m_AdviseTalent = await this.Api.Views_AdviseTalent();

                if (!this.CanGetDataFromResultBaseWithToastErrorMessage(m_AdviseTalent)) return;
                // The whole Recommends list is replaced, and each RelationListItemModel's follow
                // tap routes to OnItemTap_Focus and its home tap opens that user's HomeViewModel.
                this.ViewModel.Recommends.Value = m_AdviseTalent.Obj.Select(x =>
                    new RelationListItemModel(x)
                    {
                        OnItemFocus = async (item) => { await this.OnItemTap_Focus(item); },
                        OnEnterHome = (item) => { this.ShowViewModel<HomeViewModel>(new { userId = item.UserId }); }
                    }
                ).ToList();
            });
        }

        /// <summary>
        /// Requests one page of subscribed articles (IsSub) at the view model's current PageIndex
        /// and returns false on an API error so the caller can tell the page failed.
        /// </summary>
        protected override async Task<bool> OnPagerDataLoad()
        {
            var m_List = await this.Api.Article_List(new ArticleRequest()
            {
                IsSub = true,
                Page = this.ViewModel.PageIndex.Value
            });

            if (!this.CanGetDataFromResultBaseWithToastErrorMessage(m_List))
                return false;

            // A null Data collection becomes an empty sequence, so page 1 still gets an empty
            // collection and a later page appends nothing.
            var m_Items = m_List.Obj.Data == null ? Enumerable.Empty<ArticleListItemModel>() : m_List.Obj.Data.Select(x => new ArticleListItemModel(x)
            {
                OnEnterAuthorHome = this.OnItemTap_EnterAuthorHome,
                OnEnterIdentificationStructure = this.OnItemTap_EnterIdentificationStructure,
            });

            this.ViewModel.HasMore.Value = m_List.Obj.HasMore;
            // Page 1 replaces the collection, for example after a refresh, and any other page
            // appends to the collection built by an earlier page-1 load.
            if (this.ViewModel.PageIndex.Value == 1)
                this.ViewModel.PagerItems.Value = new System.Collections.ObjectModel.ObservableCollection<ArticleListItemModel>(m_Items);
            else
            {
                this.ViewModel.PagerItems.Value.AddRange(m_Items);
            }

            return true;
        }

        protected override async Task OnItemTap(ArticleListItemModel item)
        {
            // Bumps the shown read count locally before navigating, so a count of 5 reads 6
            // without reloading the list.
            item.ReadCount_New.Value = ++item.ReadCount_New.Value;

            // Video, image and street articles each open their own view model by article ID, other
            // types open nothing, and the base handler still runs for every type.
            if(item.ArticleType==EnumArticleType.Video)
                this.ShowViewModel<VideoViewModel>(new { articleId = item.ID });
            else if (item.ArticleType == EnumArticleType.Image)
                this.ShowViewModel<ImageViewModel>(new { articleId = item.ID });
            else if (item.ArticleType == EnumArticleType.Street)
                this.ShowViewModel<StreetViewModel>(new { articleId = item.ID });

            await base.OnItemTap(item);
        }

        protected void OnItemTap_EnterAuthorHome(ArticleListItemModel item)
        {
            this.ShowViewModel<HomeViewModel>(new { userId = item.Author.UserId });
        }

        protected void OnItemTap_EnterIdentificationStructure(ArticleListItemModel item)
        {
            this.ShowViewModel<MyLevelViewModel>();
        }

        /// <summary>
        /// Chooses follow or unfollow from the item's current RelationState, and states outside the
        /// four handled values only send the analytics event.
        /// </summary>
        protected async Task OnItemTap_Focus(RelationListItemModel item)
        {
            // Unfollowing needs confirmation, and the confirm callback runs later, so this method
            // reaches the analytics event as soon as the dialog is shown, before any unsubscribe
            // call.
            if (item.RelationState.Value == EnumRelationState.FRIEND || item.RelationState.Value == EnumRelationState.SUBSCRIBE)
            {
                //取消关注
                Dialog.Confirm(new ConfirmConfig()
                {
                    Message = "",
                    Title = "确定取消关注？",
                    OkText = "确定",
                    CancelText = "取消",
                    OnConfirm = async flag =>
                    {
                        // A cancelled dialog leaves the relation and the list unchanged.
                        if (!flag) return;
                        var m_UnSub = await this.Api.Relation_UnSubscribe(new IdRequest<Int64>()
                        {
                            ID = item.UserId
                        });

                        if (!this.CanGetDataFromResultBaseWithToastErrorMessage(m_UnSub))
                            return;
                        // Unfollowing FRIEND falls back to SUBSCRIPTION (they still follow the user),
                        // and unfollowing SUBSCRIBE to NONE.
                        this.ViewModel.Recommends.Value.First(x => x == item).RelationState.Value = item.RelationState.Value == EnumRelationState.FRIEND ? EnumRelationState.SUBSCRIPTION : EnumRelationState.NONE;
                        // The false flag marks this fans update as an unfollow, and the follow
                        // branch publishes true.
                        this.Messenger.Publish<FansMessage>(new FansMessage(this, false));
                        this.Dialog.Toast("取消关注成功", true);
                    }
                });
            }
            else if (item.RelationState.Value == EnumRelationState.SUBSCRIPTION || item.RelationState.Value == EnumRelationState.NONE)
            {
                //申请关注
                var m_Subsibe = await this.Api.Relation_Subscribe(new IdRequest<Int64>()
                {
                    ID = item.UserId
                });

                if (!this.CanGetDataFromResultBaseWithToastErrorMessage(m_Subsibe))
                    return;

                // The new state is computed from the state before the write. SUBSCRIPTION becomes
                // FRIEND and NONE becomes SUBSCRIBE.
                this.ViewModel.Recommends.Value.First(x => x == item)
                    .RelationState.Value = item.RelationState.Value == EnumRelationState.SUBSCRIPTION ? EnumRelationState.FRIEND : EnumRelationState.SUBSCRIBE;

                this.Messenger.Publish<FansMessage>(new FansMessage(this, true));
                this.Dialog.Toast("关注成功", true);
            }
            //统计
           Mvx.Resolve<IUmengAnalyticsService>().OnEvent("ID_003");
        }
    }
}
