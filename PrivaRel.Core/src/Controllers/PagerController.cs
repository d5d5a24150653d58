/*
 * Base class for list screens that load data page by page. It wires the view model's tap and
 * load-more commands and tracks the page number. Fetching a single page is left to subclasses
 * through OnPagerDataLoad, and its bool result decides whether the page advance is kept.
 */
using PrivaRel.Core.ViewModels;
using MvvmCross.Core.ViewModels;
using System;
using System.Threading.Tasks;

namespace PrivaRel.Core.Controllers
{
    public abstract class PagerController<TViewModel, TData> : BaseController<TViewModel> where TViewModel : PagerViewModel<TData>
    {
        protected override Task OnControllerInitialize ()
        {
            ViewModel.ItemTapCommand = new MvxAsyncCommand<TData>(OnItemTap);
            ViewModel.LoadMoreCommand = new MvxAsyncCommand(() => OnLoadMore(false));
            ViewModel.LoadMoreSilentlyCommand = new MvxAsyncCommand(() => OnLoadMore(true));
            return base.OnControllerInitialize ();
        }

        protected override async Task DoRefresh (Func<Task> func)
        {
            // A refresh that is already running makes this call return at once, so refreshes never
            // overlap.
            if (ViewModel.IsRefreshing.Value)
            {
                return;
            }
            ViewModel.IsRefreshing.Value = true;
            // The index is reset to 1 before func runs, so subclasses treat the load as a fresh
            // first page and replace the list.
            ViewModel.PageIndex.Value = 1;
            await func.Invoke();
            ViewModel.IsRefreshing.Value = false;
        }

        protected virtual async Task OnLoadMore(bool isSilently)
        {
            // Any load in progress, visible or silent, blocks a second one. This keeps the page
            // index from being advanced twice.
            if (ViewModel.IsLoading.Value || ViewModel.IsLoadingSilently.Value)
            {
                return;
            }
            if (!ViewModel.HasMore.Value)
            {
                ViewModel.IsLoading.Value = false;
                ViewModel.IsLoadingSilently.Value = false;
                return;
            }
            ViewModel.IsLoading.Value = !isSilently;
            ViewModel.IsLoadingSilently.Value = isSilently;
            // The index is advanced before loading so that OnPagerDataLoad reads the new page. If
            // it returns false, the index is rolled back: for example, page 3 fails and the index
            // returns to 2.
            ViewModel.PageIndex.Value += 1;
            if (!await OnPagerDataLoad())
            {
                ViewModel.PageIndex.Value -= 1;
            }
            ViewModel.IsLoading.Value = false;
            ViewModel.IsLoadingSilently.Value = false;
        }

        protected abstract Task<bool> OnPagerDataLoad();

        protected virtual async Task OnItemTap(TData item)
        {
            await Task.Yield();
        }
    }
}
