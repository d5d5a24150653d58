/*
 * Drives a paged picker of the user's video articles. Pages are fetched from the article API, and
 * each tap toggles an item's selection up to SelectableCount. The header's right button publishes
 * the selected items as a message and then closes. In replace mode a single tap instead publishes
 * that one item and closes. The header title counter is set at initialization and refreshed on
 * each accepted toggle.
 */
using PrivaRel.Core.ViewModels.Components;
using PrivaRel.Core.Models;
using PrivaRel.Core.Messages;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using MvvmCross.FieldBinding;
using MvvmCross.Core.ViewModels;
using Cynovio.YanZhi.AppModel;

namespace PrivaRel.Core.Controllers.Components
{
    public class ArticleChooserController : PagerController<ArticleChooserViewModel, ArticleListItemModel>
    {
        protected override Task OnControllerInitialize()
        {
            // The counter starts at zero because nothing is selected before the first page loads.
            this.ViewModel.Header.Title.Value = string.Format("已选(0/{0})", ViewModel.SelectableCount);
            this.ViewModel.Header.LeftButton.Text.Value = "取消";
            this.ViewModel.Header.LeftButton.ClickCommand = new MvxCommand(this.Close);
            this.ViewModel.Header.RightButton.ClickCommand = new MvxCommand(() =>
                {
                    // With nothing loaded or nothing selected, the confirm tap is ignored and the
                    // screen stays open.
                    if (this.ViewModel.PagerItems.Value == null || !this.ViewModel.PagerItems.Value.Any(x => x.IsSelected.Value)) return;
                    this.Messenger.Publish(new ArticleChooserMessage(this, this.ViewModel.PagerItems.Value.Where(x => x.IsSelected.Value).ToList()));
                    this.Close();
                });
            return base.OnControllerInitialize();
        }

        protected override async Task OnDataLoad()
        {
            await OnPagerDataLoad();
        }

        protected override async Task<bool> OnPagerDataLoad()
        {
            var r = await this.Api.Article_List(new ArticleRequest
                {
                    UserId = ViewModel.UserId,
                    ArticleType = EnumArticleType.视频,
                    Page = ViewModel.PageIndex.Value,
                    Rows = 100,
                });
            // On a failed result nothing is added to the list and false is returned to the pager.
            if (this.CanGetDataFromResultBaseWithToastErrorMessage(r))
            {
                var items = r.Obj.Data == null ? Enumerable.Empty<ArticleListItemModel>() : r.Obj.Data.Select(x => new ArticleListItemModel(x));
                this.ViewModel.HasMore.Value = r.Obj.HasMore;
                // Page 1 replaces the list, so a reload drops earlier selections; later pages
                // append, and a null Data adds nothing.
                if (ViewModel.PageIndex.Value == 1) this.ViewModel.PagerItems.Value = new ObservableCollection<ArticleListItemModel>(items);
                else this.ViewModel.PagerItems.Value.AddRange(items);
                return true;
            }
            return false;
        }

        protected override async Task OnItemTap(ArticleListItemModel item)
        {
            if (this.ViewModel.FromReplace)
            {
                this.Messenger.Publish(new ArticleChooserReplaceMessage(this, item));
                this.Close();
                return;
            }

            // The count covers every loaded page, so the limit spans pages. Example: with
            // SelectableCount 3 and three items selected, tapping an unselected item does nothing,
            // while tapping a selected one drops the count to 2.
            var selectedCount = this.ViewModel.PagerItems.Value.Count(x => x.IsSelected.Value);
            if (item.IsSelected.Value || selectedCount < this.ViewModel.SelectableCount)
            {
                item.IsSelected.Value = !item.IsSelected.Value;
                selectedCount = item.IsSelected.Value ? selectedCount + 1 : selectedCount - 1;

                this.ViewModel.Header.Title.Value = string.Format("已选({0}/{1})", selectedCount, ViewModel.SelectableCount);
                ViewModel.Header.RightButton.Enabled.Value = this.ViewModel.PagerItems.Value.Any(x => x.IsSelected.Value);
                await base.OnItemTap(item);
                return;
            }
        }
    }
}
