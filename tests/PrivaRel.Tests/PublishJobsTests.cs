/*
 * Drives the app end to end as the signed-in test user: each helper queues answers with
 * HostConsole, triggers an action, then reads view model state or the in-memory server store.
 * Answers are consumed in the order queued, so every answer must be queued before the command or
 * import that prompts for it. Small temp files are written and their paths joined with commas to
 * stand for the user's file picks. The tests cover image and video posts, editing a post, and
 * order reports that go through share and proof screens before the order's state changes.
 */
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Cynovio.YanZhi.AppModel;
using PrivaRel.Core.ViewModels.FaXian;
using PrivaRel.Core.ViewModels.Import;
using PrivaRel.Host;
using Xunit;
using static PrivaRel.Tests.TestApp;
using OrderIndexViewModel = PrivaRel.Core.ViewModels.Order.IndexViewModel;

namespace PrivaRel.Tests
{
    /// <summary>Publishing from the shoot tab's menu, and order reports with their shares and proofs, as the test user.</summary>
    public class PublishJobsTests
    {
        /// <summary>
        /// Pictures(3) writes privarel-publish-1.jpg to -3.jpg and returns their paths joined by
        /// commas; because the names repeat, a later call rewrites the same files, so
        /// Pictures(3).Split(',')[2] is the third picture's path.
        /// </summary>
        internal static string Pictures(int count) => string.Join(",", Enumerable.Range(1, count).Select(i => File(i + ".jpg", new byte[] { 0xFF, 0xD8, 0xFF, 0xD9 })));

        internal static string Video() => File("clip.mp4", new byte[] { 0, 0, 0, 0x18 });

        static string File(string name, byte[] data)
        {
            // Files share a fixed prefix in the temp folder and the same name overwrites the
            // earlier file; the returned path must not contain a comma, since callers join and
            // split paths on commas.
            var path = Path.Combine(Path.GetTempPath(), "privarel-publish-" + name);
            System.IO.File.WriteAllBytes(path, data);
            return path;
        }

        /// <summary>The shoot tab's menu (1: picture post, 2: video post), then the picked files.</summary>
        internal static async Task Shoot(TestApp app, string kind, string files)
        {
            // The shoot flow reads the menu choice first and the file list second, so both are
            // queued before Shoot runs.
            HostConsole.Answer(kind);
            HostConsole.Answer(files);
            HostImportMedia.Shoot();
            // Waiting for Idle lets the navigation finish, so app.Current is already the edit
            // screen when the caller continues.
            await app.Host.Idle();
        }

        internal static async Task<ApiServer.Article> PublishImage(TestApp app, string content)
        {
            await Shoot(app, "1", Pictures(3));
            app.Set("Content", content);
            await app.Run("SubmitButton.ClickCommand");
            // The last stored article is taken to be the one this submit just created.
            return app.Server.Store.Articles.Last();
        }

        [Fact]
        public async Task PublishAnImagePostWithAProductAndShareIt()
        {
            await using var app = await SignIn();
            await Shoot(app, "1", Pictures(3));
            var edit = Assert.IsType<Core.ViewModels.Shoot.Image.EditViewModel>(app.Current);
            // With three pictures picked, the last SelectedImages entry is a placeholder tile
            // whose Url holds a remaining-count text rather than a picture.
            Assert.Equal("还可上传12张", edit.SelectedImages.Value.Last().Url.Value);
            app.Set("Content", "今天的穿搭");
            // This code answers the prompt that ItemUploadCommand on the first product row opens.
            HostConsole.Answer("￥Yz520001￥");
            await app.Run("Products.0.ItemUploadCommand");
            app.Set("ShareToSinaChecked", "true");
            await app.Run("SubmitButton.ClickCommand");

            var article = app.Server.Store.Articles.Last();
            Assert.IsType<ImageViewModel>(app.Current);
            Assert.Equal(3, ((ImageViewModel)app.Current).Images.Value.Count);
            // A tuple compares the owner id, picture count and linked product title in a single
            // assert.
            Assert.Equal((1001L, 3, "夏季碎花连衣裙"), (article.UserId, article.Data.Content4Imgs.Count, article.Data.GuideProducts.Single().Title));
            // The shared text joins the post content with a link built from the new article's ID.
            Assert.Contains("[share to Sina] 今天的穿搭 https://app.example/h5/article/" + article.Data.ID, Shown());
        }

        [Fact]
        public async Task SubmitNeedsThreePhotosAndContentAndTheProductLinkMustBeKnown()
        {
            await using var app = await SignIn();
            await Shoot(app, "1", Pictures(2));
            app.Set("Content", "两张照片");
            // Two pictures are not enough to enable submit even though content is set.
            Assert.False((bool)app.Get("SubmitButton.Enabled"));
            HostConsole.Answer("1");
            HostConsole.Answer(Pictures(3).Split(',')[2]);
            await app.Run("UploadImgCommand");
            Assert.True((bool)app.Get("SubmitButton.Enabled"));
            // Whitespace-only content disables submit again, so content is checked after trimming
            // or for blanks.
            app.Set("Content", " ");
            Assert.False((bool)app.Get("SubmitButton.Enabled"));

            HostConsole.Answer("https://item.example/item.htm?id=999");
            // An unrecognised link shows a toast and leaves the product list at its single row.
            await app.Run("Products.0.ItemUploadCommand");
            Assert.Contains("[toast] 未能识别该宝贝, 请复制宝贝链接或淘口令", Shown());
            Assert.Single(((Core.ViewModels.Shoot.Image.EditViewModel)app.Current).Products.Value);
        }

        [Fact]
        public async Task PublishAVideoPost()
        {
            await using var app = await SignIn();
            await Shoot(app, "2", Video() + "," + Pictures(1));
            // A video post stays disabled until CommentContent is filled in.
            Assert.False((bool)app.Get("SubmitButton.Enabled"));
            app.Set("CommentContent", "一分钟穿搭");
            await app.Run("SubmitButton.ClickCommand");

            var article = app.Server.Store.Articles.Last();
            Assert.IsType<VideoViewModel>(app.Current);
            Assert.Equal((true, "一分钟穿搭"), (article.IsVideo, article.Data.Desc));
            // Both the video and its cover image must point at uploads under the store's file
            // base.
            Assert.StartsWith(app.Server.Store.FileBase + "/upload/", article.Data.Content);
            Assert.StartsWith(app.Server.Store.FileBase + "/upload/", article.Data.Img);
        }

        [Fact]
        public async Task EditMyImagePostFromMyHomePage()
        {
            await using var app = await SignIn();
            var article = await PublishImage(app, "原来的文字");
            // Leaving the edit result screen returns to the tabs before opening the home page.
            await app.Run("Header.LeftButton.ClickCommand");
            await app.Run("TabMine.EnterMyHomeViewCommand");
            HostConsole.Answer("7"); // the share sheet's 编辑
            // MoreCommand opens the share sheet, whose queued answer selects the edit entry.
            await app.Run("PagerItems.0.MoreCommand");
            var edit = Assert.IsType<Core.ViewModels.Shoot.Image.EditViewModel>(app.Current);
            Assert.Equal("原来的文字", edit.Content.Value);
            // Three pictures plus the placeholder tile give four entries.
            Assert.Equal(4, edit.SelectedImages.Value.Count);

            app.Set("Content", "改过的文字");
            await app.Run("SubmitButton.ClickCommand");
            Assert.Equal("改过的文字", app.Server.Store.ArticleOf(article.Data.ID).Data.Desc);
            // Exactly one article carries the new text, so editing updates in place instead of
            // adding an article.
            Assert.Single(app.Server.Store.Articles, a => a.Data.Desc == "改过的文字");
        }

        [Fact]
        public async Task ImageReportSharedWithItsProofThenEditedAgain()
        {
            await using var app = await Orders();
            // The queued answer confirms the prompt raised by ComfirmTakeCommand.
            HostConsole.Answer("y");
            await app.Run(Row(app, 302) + ".ComfirmTakeCommand");
            await app.Run(Row(app, 302) + ".EditReportCommand");
            HostConsole.Answer(Pictures(2));
            // ForOrder imports the picked files into the report screen that is current.
            HostImportMedia.ForOrder(app.Current);
            await app.Host.Idle();
            // An image report's button reads as a next step, since the share and proof screens
            // follow the submit.
            Assert.Equal("下一步", app.Get("SubmitButton.Text"));
            app.Set("Content", "衬衫很好穿");
            await app.Run("SubmitButton.ClickCommand");

            var order = app.Server.Store.Orders.Single(o => o.Data.ActivityId == 302);
            var share = Assert.IsType<ShareToViewModel>(app.Current);
            Assert.Equal((true, false, "¥5"), (share.NeedShareToSina.Value, share.NeedShareToWeixin.Value, share.ShareToWeiboItem.Value));
            await app.Run("ShareToWeibo");
            Assert.Contains("[share to Sina] 真丝衬衫 买家秀 https://app.example/h5/article/" + order.Data.ArticleId, Shown());
            await app.Run("NextCommand");
            var proof = Assert.IsType<UploadProofViewModel>(app.Current);
            // A proof is required and submit stays disabled until one is uploaded.
            Assert.Equal((true, false), (proof.NeedWeiboProof.Value, proof.SubmitButton.Enabled.Value));
            HostConsole.Answer("1");
            HostConsole.Answer(Pictures(1));
            await app.Run("UploadWeiboProofCommand");
            await app.Run("SubmitButton.ClickCommand");

            Assert.IsType<OrderIndexViewModel>(app.Current);
            // After the proof the order waits for supplier review, and the uploaded proof URL is
            // its only share proof.
            Assert.Equal(EnumOrderState.WAIT_SUPPLIER_CHECK_REPORT, order.State);
            Assert.Equal(proof.WeiboProof.Url.Value, order.ShareProofs.Single());
            Assert.Equal(2, app.Server.Store.ArticleOf(order.Data.ArticleId).Data.Content4Imgs.Count);

            await app.Run(Row(app, 302) + ".EditReportCommand");
            var edit = Assert.IsType<Core.ViewModels.Import.Image.EditViewModel>(app.Current);
            // Reopening the report restores its text, and two pictures plus the placeholder give
            // three entries.
            Assert.Equal(("衬衫很好穿", 3), (edit.Content.Value, edit.SelectedImages.Value.Count));
        }

        [Fact]
        public async Task VideoReportWaitsForItsOrderAndIsRefusedOnceTheOrderMovedOnThenSubmitted()
        {
            await using var app = await SignIn();
            var order = app.Server.Store.NewOrder(WalletPayJobsTests.TestUser(app),
                new OrderResponse { ActivityId = 318, Title = "帆布包 短视频", ArticleType = EnumArticleType.Video }, EnumOrderState.WAIT_USER_INIT_REPORT, 72);
            await app.Run("TabMine.EnterOrderViewCommand");
            await app.Run(Row(app, 318) + ".EditReportCommand");
            // Clearing UserId detaches the order from the user, so the import is refused with a
            // toast until the id is restored.
            order.UserId = 0;
            HostConsole.Answer(Video() + "," + Pictures(1));
            HostImportMedia.ForOrder(app.Current);
            await app.Host.Idle();
            Assert.Contains("[toast] 订单不存在", Shown());
            order.UserId = WalletPayJobsTests.TestUser(app).Id;
            app.Set("CommentContent", "帆布包开箱");
            await app.Run("SubmitButton.ClickCommand");
            // The first submit after the refused import leaves the order state unchanged; only
            // after RefreshCommand does the button show its submit text.
            Assert.Equal(EnumOrderState.WAIT_USER_INIT_REPORT, order.State);

            await app.Run("RefreshCommand");
            Assert.Equal("提交", app.Get("SubmitButton.Text"));

            // Once the order is CLOSED, submit is refused with a toast and the video edit screen
            // stays current.
            order.MoveTo(EnumOrderState.CLOSED);
            await app.Run("SubmitButton.ClickCommand");
            Assert.Contains("[toast] 订单状态已变更, 请刷新后重试", Shown());
            Assert.IsType<Core.ViewModels.Import.Video.EditViewModel>(app.Current);

            // Restoring the waiting state lets the same submit succeed, returning to the order
            // list with the report's text and uploaded content stored.
            order.MoveTo(EnumOrderState.WAIT_USER_INIT_REPORT, 72);
            await app.Run("SubmitButton.ClickCommand");
            Assert.IsType<OrderIndexViewModel>(app.Current);
            var report = app.Server.Store.ArticleOf(order.Data.ArticleId);
            Assert.Equal((EnumOrderState.WAIT_SUPPLIER_CHECK_REPORT, "帆布包开箱"), (order.State, report.Data.Desc));
            Assert.StartsWith(app.Server.Store.FileBase + "/upload/", report.Data.Content);
        }
    }
}
