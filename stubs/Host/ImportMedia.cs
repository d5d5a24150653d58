// Stands in for PrivaRel.Droid's ImportMediaService (the phone's media picker and video recorder, with the frames its
// ThumbnailJob makes) and for the screens that open the editors with what was picked: the shoot menu of
// MainView and the order screens' report button (their INavigation.ToEditImage/ToEditVideo). The person
// types the files' paths; an empty line cancels.
using System.Linq;
using System.Threading.Tasks;
using Cynovio.YanZhi.AppModel;
using MvvmCross.Platform;
using PrivaRel.Core.Services;

namespace PrivaRel.Host
{
    public static class HostImportMedia
    {
        /// <summary>ImportImage: the picked pictures, comma-separated as ToEditImage gets them.</summary>
        public static async Task<string> Images()
        {
            var paths = await HostConsole.Ask("image files, separated by ','");
            return string.IsNullOrWhiteSpace(paths) ? null : paths.Trim();
        }

        /// <summary>ImportVideo: the video's path and a frame of it.</summary>
        public static async Task<string[]> Video()
        {
            var paths = (await HostConsole.Ask("video file and a frame picture of it, separated by ','"))?.Split(',').Select(x => x.Trim()).ToArray();
            return paths == null || paths.Length < 2 ? null : paths;
        }

        /// <summary>What a video editor's view takes from the intent's extras (video_path, image_list): the video and the chosen frame.</summary>
        public static void VideoExtras(object editor, string[] video)
        {
            Presenter.Set(editor, "NativeUri", video[0]);
            Presenter.Set(editor, "SelectedShot", video[1]);
        }

        /// <summary>MainView's shoot menu (ShootDialog): a picture post or a video post.</summary>
        public static async void Shoot()
        {
            var kind = await HostConsole.Choose("[shoot]", new[] { "图文", "视频" }, "cancel");
            if (kind == 0)
                Mvx.Resolve<ITempService>().PublishContentArticle();
            else if (kind == 1)
                Mvx.Resolve<ITempService>().PublishVideoArticle();
        }

        /// <summary>The report button of the order list (the row whose report is being edited) and of the order details.</summary>
        public static async void ForOrder(object screen)
        {
            var list = screen as PrivaRel.Core.ViewModels.Order.IndexViewModel;
            var order = list != null ? list.PagerItems.Value?.FirstOrDefault(x => x.OrderId == list.EditingOrderId)
                : Presenter.Resolve(screen, "OriginOrderDetails") as OrderResponse;
            if (order == null)
                return;
            if (order.ArticleType == EnumArticleType.Video)
            {
                var video = await Video();
                if (video == null)
                    return;
                Presenter.Instance.Show<PrivaRel.Core.ViewModels.Import.Video.EditViewModel>(new { orderId = order.OrderId, hasReport = order.HasReport });
                VideoExtras(Presenter.Instance.Current, video);
            }
            else
            {
                var urls = await Images();
                if (urls != null)
                    Presenter.Instance.Show<PrivaRel.Core.ViewModels.Import.Image.EditViewModel>(new { urls = urls, orderId = order.OrderId, hasReport = order.HasReport });
            }
        }
    }
}
