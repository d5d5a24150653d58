/*
 * Drives the discover feed. OnDataLoad shows a cached copy of the last discover response at once,
 * then starts a network refresh that replaces the banners and first article page and rewrites the
 * cache. The cache key, this type's full name plus "_Data", links OnDataLoad's read to OnRefresh's
 * write, so both must keep the same key and the DiscoverResponse shape. Later pages come from
 * Article_List. Banner taps are routed by URI, and item taps open a detail view chosen by article
 * type.
 */
using PrivaRel.Core.ViewModels.FaXian;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using PrivaRel.Core.Models;
using MvvmCross.FieldBinding;
using Cynovio.YanZhi.AppModel;
using MvvmCross.Plugins.Messenger;
using PrivaRel.Core.ViewModels.Mine;
using PrivaRel.Core.ViewModels.User;
using PrivaRel.Core.ViewModels.Mine.Identification;
using Newtonsoft.Json;
using PrivaRel.Core.ViewModels;
using MvvmCross.Core.ViewModels;
using PrivaRel.Core.Helper;

namespace PrivaRel.Core.Controllers.FaXian
{
    public class HomeController : PagerController<ViewModels.FaXian.HomeViewModel, ArticleListItemModel>
    {
        protected override Task OnControllerInitialize()
        {
            ViewModel.Header.Title.Value = "发现";
            ViewModel.Header.LeftButton.Text.Value = "";
            // The command passes the tapped banner's link string to OnAdItemTap.
            ViewModel.AdItemTapCommand = new MvxCommand<string>((uri) => OnAdItemTap(uri));
            return base.OnControllerInitialize();
        }

        protected override async Task OnDataLoad()
        {
            // Reads what OnRefresh last stored; an empty or whitespace value means nothing is
            // cached, and the screen waits for the network.
            var cachedDataJson = Cache.Get(GetType().FullName + "_Data");
            if (!String.IsNullOrWhiteSpace(cachedDataJson))
            {
                var cachedData = JsonConvert.DeserializeObject<DiscoverResponse>(cachedDataJson);
                if (cachedData != null)
                {
                    var items = cachedData.Articles.Data?.Select(x => new ArticleListItemModel(x)
                    {
                        OnEnterAuthorHome = this.OnItemTap_EnterAuthorHome,
                        OnEnterIdentificationStructure = this.OnItemTap_EnterIdentificationStructure
                    }) ?? Enumerable.Empty<ArticleListItemModel>();
                    // ToDictionary keys banners by image, so two banners with the same Img make it
                    // throw; the Link value is what a tap later navigates to.
                    ViewModel.ADs.Value = cachedData.Banners.ToDictionary(x => x.Img, x => x.Link);
                    ViewModel.HasMore.Value = cachedData.Articles.HasMore;
                    // Cached data is always treated as the first page, so paging restarts from 1.
                    ViewModel.PageIndex.Value = 1;
                    ViewModel.PagerItems.Value = new System.Collections.ObjectModel.ObservableCollection<ArticleListItemModel>(items);
                }
            }
            // Yielding lets the cached items render before the refresh starts; GetAwaiter on the
            // next line does not wait, so OnDataLoad returns while the refresh is still running.
            await Task.Yield();
            this.OnRefresh().GetAwaiter();
        }

        protected async override Task OnRefresh()
        {
            await this.DoRefresh(async () =>
            {
                var resultBase = await this.Api.Views_Discover(new PageModel { });
                // Only a successful response updates the view and the cache; on failure the cached
                // or previous items stay on screen.
                if (CanGetDataFromResultBaseWithToastErrorMessage(resultBase))
                {
                    var items = resultBase.Obj.Articles.Data?.Select(x => new ArticleListItemModel(x)
                    {
                        OnEnterAuthorHome = this.OnItemTap_EnterAuthorHome,
                        OnEnterIdentificationStructure = this.OnItemTap_EnterIdentificationStructure
                    }) ?? Enumerable.Empty<ArticleListItemModel>();
                    ViewModel.ADs.Value = resultBase.Obj.Banners.ToDictionary(x => x.Img, x => x.Link);
                    ViewModel.HasMore.Value = resultBase.Obj.Articles.HasMore;
                    // A refresh resets paging to 1 and replaces the list, so pages loaded later
                    // are appended to this fresh list.
                    ViewModel.PageIndex.Value = 1;
                    ViewModel.PagerItems.Value = new System.Collections.ObjectModel.ObservableCollection<ArticleListItemModel>(items);

                    //CachedData
                    Cache.Set(GetType().FullName + "_Data", JsonConvert.SerializeObject(resultBase.Obj));
                }
            });
        }

        protected async override Task<Boolean> OnPagerDataLoad()
        {
            // Unlike the refresh, paging calls Article_List with only the page number set and no
            // CategoryId.
            var resultBase = await this.Api.Article_List(new ArticleRequest { Page = ViewModel.PageIndex.Value });
            if (CanGetDataFromResultBaseWithToastErrorMessage(resultBase))
            {
                var items = resultBase.Obj.Data?.Select(x => new ArticleListItemModel(x)
                {
                    OnEnterAuthorHome = this.OnItemTap_EnterAuthorHome,
                    OnEnterIdentificationStructure = this.OnItemTap_EnterIdentificationStructure
                }) ?? Enumerable.Empty<ArticleListItemModel>();
                ViewModel.HasMore.Value = resultBase.Obj.HasMore;
                if (ViewModel.PageIndex.Value == 1)
                {
                    ViewModel.PagerItems.Value = new System.Collections.ObjectModel.ObservableCollection<ArticleListItemModel>(items);
                }
                else
                {
                    ViewModel.PagerItems.Value.AddRange(items);
                }

                return true;
            }
            return false;
        }

        protected async override Task OnItemTap(ArticleListItemModel item)
        {
            item.ReadCount_New.Value = ++item.ReadCount_New.Value;
            // Article types other than these three open no view, but the read count still rises
            // and the base tap still runs.
            if (item.ArticleType == EnumArticleType.视频)
            {
                ShowViewModel<VideoViewModel>(new { articleId = item.ID });
            }
            else if (item.ArticleType == EnumArticleType.图文)
            {
                ShowViewModel<ImageViewModel>(new { articleId = item.ID });

            }
            else if (item.ArticleType == EnumArticleType.街拍)
            {
                ShowViewModel<StreetViewModel>(new { articleId = item.ID });
            }
            await base.OnItemTap(item);
        }

        protected void OnAdItemTap(string uri)
        {
            // Where the tap leads depends entirely on how ViewModelAdapter resolves the URI
            // string.
            ViewModelAdapter.Instance.ShowViewModel(uri);
        }

        protected void OnItemTap_EnterAuthorHome(ArticleListItemModel item)
        {
            ShowViewModel<ViewModels.Mine.HomeViewModel>(new { userId = item.Author.UserId });
        }
        protected void OnItemTap_EnterIdentificationStructure(ArticleListItemModel item)
        {
            // Signed-out users go to login instead of the level page.
            if (!AppGlobal.User.IsAuthenticated)
            {
                ShowViewModel<LoginViewModel>();
                return;
            }
            this.ShowViewModel<MyLevelViewModel>();
        }
    }
}
