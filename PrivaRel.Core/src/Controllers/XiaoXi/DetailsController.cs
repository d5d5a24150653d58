/*
 * Shows the system message list from a local per-user cache, then syncs it with the server. Pages
 * of 50 are read from the cache. Meanwhile a background task asks the message API for messages
 * newer than the cache's last fetch time, saves them, and prepends them on the main thread.
 * Tapping a pure-link message opens its link through ViewModelAdapter.
 */
using PrivaRel.Core.Helper;
using PrivaRel.Core.ViewModels.XiaoXi;
using Cynovio.YanZhi.AppModel;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using PrivaRel.Core.Services;

namespace PrivaRel.Core.Controllers.XiaoXi
{
    public class DetailsController : PagerController<DetailsViewModel, MsgDetailResponse>
    {
        protected readonly IMsgDetailCacheService MsgDetailCache;
        public DetailsController (
            IMsgDetailCacheService cache)
        {
            MsgDetailCache = cache;
        }

        protected override Task OnControllerInitialize ()
        {
            ViewModel.Header.Title.Value = "系统消息";
            return base.OnControllerInitialize ();
        }

        protected override async Task OnDataLoad()
        {
            await OnPagerDataLoad ();
            // The server sync runs as a separate started task, so the cached page shows without
            // waiting for it. View model changes are passed back through the dispatcher.
            new Task (async () =>
                {
                    var lastFetchTime = MsgDetailCache.LastFetchTime (AppGlobal.User.UserId);
                    ResultBase<MsgResponse> result = null;
                    result = await this.Api.Message_List (new MsgTypeRequest ()
                        {
                        MsgType = ViewModel.Model.Value.MsgType,
                        LastGetTime = lastFetchTime
                    });
                    if (!this.CanGetDataFromResultBaseWithToastErrorMessage (result))
                    {
                        return;
                    }
                    // New messages are stored under the current user before being shown, so later
                    // cache pages can include them.
                    MsgDetailCache.SaveAll(result.Obj.Msgs.Select(x => x.ToCache(AppGlobal.User.UserId)));
                    Dispatcher.RequestMainThreadAction(() =>
                        {
                            // Fetched messages go to the top of the list in ascending creation
                            // time order, and the response replaces the view model's Model.
                            ViewModel.PagerItems.Value.InsertRange(0, result.Obj.Msgs.OrderBy(x => x.CreateTime));
                            ViewModel.Model.Value = result.Obj;
                        });
                }).Start ();
        }

        protected override async Task<bool> OnPagerDataLoad()
        {
            var dataIdr = await Task.FromResult(MsgDetailCache.GetPagerData(AppGlobal.User.UserId, ViewModel.PageIndex.Value, 50));
            var models = dataIdr.Item1.Select(x => x.ToResponse());
            // Beyond page 1, items equal to ones already listed are dropped, such as messages that
            // the sync inserted and that also appear in a later cached page.
            if (ViewModel.PageIndex.Value != 1 && ViewModel.PagerItems.Value != null && ViewModel.PagerItems.Value.Count != 0)
            {
                models = models.Except(ViewModel.PagerItems.Value).ToList();
            }
            // Item2 of the cache result tells whether more pages exist.
            ViewModel.HasMore.Value = dataIdr.Item2;
            if (ViewModel.PageIndex.Value == 1)
            {
                ViewModel.PagerItems.Value = new ObservableCollection<MsgDetailResponse> (models);
            }
            else
            {
                ViewModel.PagerItems.Value.AddRange (models);
            }
            return true;
        }

        protected override async Task OnItemTap(MsgDetailResponse item)
        {
            // Only pure-link messages with a non-blank link react to taps. Every other tap returns
            // without navigating.
            if (item.ContentType != EnumContentType.PureLink ||
                string.IsNullOrWhiteSpace(item.MessageLink))
            {
                return;
            }
            ViewModelAdapter.Instance.ShowViewModel(item.MessageLink);
            await base.OnItemTap(item);
        }
    }
}
