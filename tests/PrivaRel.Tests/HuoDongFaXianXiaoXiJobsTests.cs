/*
 * Drives the app's activity hall (HuoDong), discovery (FaXian) and message (XiaoXi) tabs end to
 * end through a TestApp as user 1001, and checks both the view models and the server store. Each
 * test gets a fresh app from OnMainScreen and reaches objects by dotted paths such as
 * "TabHuoDong.PagerItems.0": app.Get reads one, app.Set writes a property of the current screen,
 * and app.Run runs a command, with an optional path or text argument. app.Current is the screen
 * that navigation landed on. Toasts and prompts are checked by taking HostConsole.Shown.Count as a
 * mark before a command and reading Shown(mark) after it, and HostConsole.Answer is called before
 * any command that asks for confirmation.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Cynovio.YanZhi.AppModel;
using PrivaRel.Core.Models;
using PrivaRel.Core.ViewModels.HuoDong;
using PrivaRel.Host;
using Xunit;
using static PrivaRel.Tests.TestApp;
using FaXian = PrivaRel.Core.ViewModels.FaXian;
using XiaoXi = PrivaRel.Core.ViewModels.XiaoXi;

namespace PrivaRel.Tests
{
    /// <summary>The activity hall (HuoDong), discovery (FaXian) and message (XiaoXi) jobs, as the test user 13800000000 runs them.</summary>
    public class HuoDongFaXianXiaoXiJobsTests
    {
        #region steps

        /// <summary>The app on its main screen; signed in (a tab that needs it opens the login screen) and, if asked, real-name certified (the test user is no talent).</summary>
        private static async Task<TestApp> OnMainScreen(bool signIn = true, bool certified = false)
        {
            TestApp app;
            // Both branches must leave the app on its main screen. The signed-out branch starts
            // the app and runs OpenCommand, which the tests with signIn: false use to reach the
            // tabs.
            if (signIn)
                app = await SignIn();
            else
            {
                app = await TestApp.Start();
                await app.Run("OpenCommand");
            }
            // Certification is written straight into the store's user 1001, so it only affects
            // later server calls. The grab, invitation and live tests need it, and
            // GrabFailsForAnUnverifiedAccount relies on it being absent.
            if (certified)
                app.Server.Store.UserById(1001).Certify = new TalentCertifyApplyResponse { RealName = "张三", IDCard = "310101199001011234" };
            return app;
        }

        /// <summary>
        /// Casts the value at path to IEnumerable and each element to T, so a non-list value or an
        /// element of another type throws; the copy into a List gives callers FindIndex and
        /// indexing.
        /// </summary>
        private static List<T> List<T>(TestApp app, string path) => ((IEnumerable)app.Get(path)).Cast<T>().ToList();

        /// <summary>Taps the activity in the hall (its 最新 tab), loading more pages until it shows.</summary>
        private static async Task OpenActivity(TestApp app, long id)
        {
            // Refreshing first puts the 最新 list back on its first page, so the search always
            // starts from the top whatever an earlier test step loaded.
            await app.Run("TabHuoDong.RefreshCommand");
            int i;
            // Pages are loaded until a row with the id appears, and i is then its index. For
            // example, 311 is found on the first page with no LoadMore.
            while ((i = List<ActivityListItemModel>(app, "TabHuoDong.PagerItems").FindIndex(x => x.ActivityId == id)) < 0)
                await app.Run("TabHuoDong.LoadMoreCommand");
            // The row is passed as a path relative to TabHuoDong, "PagerItems." + i, which is how
            // ItemTapCommand receives its argument.
            await app.Run("TabHuoDong.ItemTapCommand", "PagerItems." + i);
        }

        /// <summary>Taps the article in the hot feed.</summary>
        private static async Task OpenArticle(TestApp app, int id)
        {
            // Only the first page of category tab 0, the hot feed, is searched, with no paging.
            // The ids opened through this helper (201, 202, 204) are all on that page, as
            // HotFeedShowsBannersAndOpensEachArticle asserts.
            var i = List<ArticleListItemModel>(app, "TabFaXian.CategorieTabs.0.PagerItems").FindIndex(x => x.ID == id);
            await app.Run("TabFaXian.CategorieTabs.0.ItemTapCommand", "PagerItems." + i);
        }

        private static async Task MessageCenter(TestApp app)
        {
            // The argument "3" selects the message tab. Tests call this again after changing rows,
            // for example after a delete, before checking the list.
            await app.Run("TabChangedCommand", "3");
        }

        /// <summary>
        /// Matches a message row by its first detail's ExObjectID1, compared as text with the
        /// activity id, and gives -1 when no row matches. Accepting, rejecting and deleting can
        /// move rows, so callers look the row up again before every command.
        /// </summary>
        private static int RowOf(TestApp app, long activityId) =>
            List<MsgListItemModel>(app, "TabXiaoXi.PagerItems").FindIndex(x => x.FirstMsgDetail.Value.ExObjectID1 == activityId.ToString());

        /// <summary>
        /// The last order user 1001 holds for the activity, or null when there is none;
        /// GrabFailsForAnUnverifiedAccount asserts that null.
        /// </summary>
        private static ApiServer.Order OrderOf(TestApp app, long activityId) => app.Server.Store.Orders.LastOrDefault(o => o.UserId == 1001 && o.Data.ActivityId == activityId);

        #endregion

        #region HuoDong

        [Fact]
        public async Task HallShowsBannersAndActivitiesByTab()
        {
            // Signed out on purpose, so that the last step can check that acting on an activity
            // sends the user to the login screen.
            await using (var app = await OnMainScreen(signIn: false))
            {
                await app.Run("TabHuoDong.RefreshCommand");
                // Banners is read only as a dictionary, so just its entry count is checked.
                Assert.Equal(2, ((IDictionary)app.Get("TabHuoDong.Banners")).Count);
                Assert.Equal(10, List<ActivityListItemModel>(app, "TabHuoDong.PagerItems").Count);
                await app.Run("TabHuoDong.LoadMoreCommand");
                // The first page holds 10 rows and one LoadMore adds 8, giving 18, so the 最新 list
                // ends partway through its second page.
                Assert.Equal(18, List<ActivityListItemModel>(app, "TabHuoDong.PagerItems").Count);

                // "Tabs.3" is the hall's fourth tab. Its rows are checked in the order the server
                // returns them, and every one must be a live activity.
                await app.Run("TabHuoDong.TabChangedCommand", "Tabs.3");
                var live = List<ActivityListItemModel>(app, "TabHuoDong.PagerItems");
                Assert.Equal(new long[] { 318, 314, 303, 304 }, live.Select(x => x.ActivityId));
                Assert.All(live, x => Assert.Equal(EnumArticleType.Live, x.ArticleType));

                // A signed-out user is asked to sign in first.
                await app.Run("TabHuoDong.PagerItems.0.Button.ClickCommand");
                Assert.IsType<PrivaRel.Core.ViewModels.User.LoginViewModel>(app.Current);
            }
        }

        [Fact]
        public async Task DetailsOfferWhatTheUserCanDo()
        {
            await using (var app = await OnMainScreen())
            {
                // Maps each activity id to the submit button text user 1001 should see. Only 312
                // is an invitation, so RejectButton.Visibility, a bool here, is true for it alone.
                var expected = new Dictionary<long, string>
                {
                    [311] = "立即抢单", [312] = "接受邀约", [313] = "我想要", [315] = "已抢光", [316] = "已结束", [317] = "即将开始", [301] = "去支付", [302] = "查看订单",
                };
                foreach (var pair in expected)
                {
                    await OpenActivity(app, pair.Key);
                    var details = Assert.IsType<DetailsViewModel>(app.Current);
                    Assert.Equal(pair.Key, details.Model.ActivityId);
                    Assert.Equal(pair.Value, details.SubmitButton.Text.Value);
                    Assert.Equal(pair.Key == 312, details.RejectButton.Visibility.Value);
                    // Only 301's button is clicked, because it opens a payment page that needs its
                    // own Back before the one that leaves the details page.
                    if (pair.Key == 301)
                    {
                        // 去支付 opens the unpaid order.
                        await app.Run("SubmitButton.ClickCommand");
                        Assert.IsType<PrivaRel.Core.ViewModels.Order.DetailsForWaitPayViewModel>(app.Current);
                        await Back(app);
                    }
                    // Returns to the main screen so that the next OpenActivity starts from the
                    // hall.
                    await Back(app);
                }
            }
        }

        [Fact]
        public async Task GrabbingOpensTheSuccessPageAndPaysInTime()
        {
            await using (var app = await OnMainScreen(certified: true))
            {
                await OpenActivity(app, 311);
                // With certification set, grabbing 311 creates an order waiting for payment, and
                // the success page shows that order's id.
                await app.Run("SubmitButton.ClickCommand");
                var success = Assert.IsType<QiangDanSuccessViewModel>(app.Current);
                var order = OrderOf(app, 311);
                Assert.Equal(EnumOrderState.WAIT_USER_PAY, order.State);
                Assert.Equal(order.OrderId, success.OrderId);
                Assert.Contains("担保金:89元", success.FlowIntro.Value);
                // The remaining pay time is checked as a range because the clock moves between
                // placing the order and reading the value, so it can be just under 120 minutes.
                Assert.InRange(success.RemainPayTime.Value.TotalMinutes, 119, 120);
                // The grab is also checked on the server's side, against the activity's stock.
                Assert.Equal(9, app.Server.Store.ActivityOf(311).Stock);

                // PayCommand on the success page opens payment for the same guarantee amount of 89
                // shown in FlowIntro.
                await app.Run("PayCommand");
                var pay = Assert.IsType<PrivaRel.Core.ViewModels.Pay.PayViewModel>(app.Current);
                Assert.Equal(89, pay.PayAmount.Value);

                // Back from the result goes back to the activity, which now waits for the payment.
                await Back(app);
                // The success page's left header button leads back to the details page, whose
                // button now reads 去支付 for the unpaid order.
                await app.Run("Header.LeftButton.ClickCommand");
                Assert.Equal("去支付", Assert.IsType<DetailsViewModel>(app.Current).SubmitButton.Text.Value);
            }
        }

        [Fact]
        public async Task GrabFailsForAnUnverifiedAccountAndShowsTheFailPage()
        {
            await using (var app = await OnMainScreen())
            {
                await OpenActivity(app, 311);
                // The mark is taken just before the click, so Shown(mark) holds only what the grab
                // printed.
                var mark = HostConsole.Shown.Count;
                await app.Run("SubmitButton.ClickCommand");
                Assert.IsType<QiangDanFailViewModel>(app.Current);
                Assert.Contains("[toast] 完成达人认证或实名认证后才能抢单", Shown(mark));
                // The refused grab must leave no order for 311 in the store.
                Assert.Null(OrderOf(app, 311));
            }
        }

        [Fact]
        public async Task InvitationsAreAcceptedOrRejected()
        {
            await using (var app = await OnMainScreen(certified: true))
            {
                await OpenActivity(app, 312);
                await app.Run("SubmitButton.ClickCommand");
                var success = Assert.IsType<QiangDanSuccessViewModel>(app.Current);
                // Accepting invitation 601 on activity 312 shows the returned commission of 35 in
                // the flow text and creates the order that the success page names.
                Assert.Contains("返还佣金35元", success.FlowIntro.Value);
                Assert.Equal("accepted", app.Server.Store.Invitations.Single(i => i.ID == 601).State);
                Assert.Equal(success.OrderId, OrderOf(app, 312).OrderId);
                // The header button returns to the details page and Back returns to the hall, so
                // that 319 can be opened next.
                await app.Run("Header.LeftButton.ClickCommand");
                await Back(app);

                await OpenActivity(app, 319);
                // Rejecting invitation 603 keeps the user on the details page, which turns into an
                // ordinary activity: the button reads 我想要 and the reject button is hidden.
                await app.Run("RejectButton.ClickCommand");
                var details = Assert.IsType<DetailsViewModel>(app.Current);
                Assert.Equal("我想要", details.SubmitButton.Text.Value);
                Assert.False(details.RejectButton.Visibility.Value);
                Assert.Equal("rejected", app.Server.Store.Invitations.Single(i => i.ID == 603).State);
            }
        }

        [Fact]
        public async Task IWantThisIsAskedOnce()
        {
            await using (var app = await OnMainScreen())
            {
                await OpenActivity(app, 313);
                var mark = HostConsole.Shown.Count;
                await app.Run("SubmitButton.ClickCommand");
                await app.Run("SubmitButton.ClickCommand");
                // The second click must give the already-applied toast rather than a second
                // application. Where keeps only the toast lines, so other console output cannot
                // break the comparison.
                Assert.Equal(new[] { "[toast] 提交申请成功", "[toast] 您已申请过, 请等待商家邀约" }, Shown(mark).Where(x => x.StartsWith("[toast]")));
            }
        }

        [Fact]
        public async Task LiveActivityIsTakenWithATierAndAnAddress()
        {
            await using (var app = await OnMainScreen(certified: true))
            {
                await OpenActivity(app, 314);
                await app.Run("SubmitButton.ClickCommand");
                var confirm = Assert.IsType<ConfirmLiveInfoViewModel>(app.Current);
                // The first commission tier is current when the page opens.
                Assert.Equal(new[] { true, false }, confirm.Commissions.Value.Select(x => x.IsCurrent));
                var mark = HostConsole.Shown.Count;
                // Submitting with no saved address stops with a toast and creates no order, and
                // Back returns to the details page.
                await app.Run("SubmitButton.ClickCommand");
                Assert.Contains("[toast] 请选择收货地址", Shown(mark));
                await Back(app);

                // The address is added straight into the store and marked as the default, so the
                // confirm page, opened again by the next click, picks it up.
                app.Server.Store.UserById(1001).Addresses.Add(new AddressResponse { ID = 1, RealName = "张三", Mobile = "13800000000", CityCode = "310104", CityName = "上海市 徐汇区", Address = "漕溪北路 1号", IsDefault = true });
                await app.Run("SubmitButton.ClickCommand");
                // Choosing the second tier is what makes the order's commission 500 rather than
                // the first tier's.
                await app.Run("CommissionsTapCommand", "Commissions.1");
                await app.Run("SubmitButton.ClickCommand");
                Assert.IsType<QiangDanLiveViewModel>(app.Current);
                var order = OrderOf(app, 314);
                Assert.Equal(EnumOrderState.WAIT_SUPPLIER_SEND_GOODS, order.State);
                Assert.Equal(500, order.Data.Commission);
                // The order's address is the city name and the street joined by one space.
                Assert.Equal("上海市 徐汇区 漕溪北路 1号", order.Data.UAddress);

                await app.Run("OrderInfoCommand");
                Assert.IsType<PrivaRel.Core.ViewModels.Order.IndexViewModel>(app.Current);
            }
        }

        #endregion

        #region FaXian

        [Fact]
        public async Task HotFeedShowsBannersAndOpensEachArticle()
        {
            await using (var app = await OnMainScreen(signIn: false))
            {
                // ADs is a dictionary. Later, CategoryBannerOpensTheFeedOfThatStyle reads its
                // entries as pairs whose Value is a link.
                Assert.Equal(2, ((IDictionary)app.Get("TabFaXian.CategorieTabs.0.ADs")).Count);
                // The hot feed's order, which OpenArticle depends on for its indexes.
                Assert.Equal(new[] { 204, 202, 201, 205, 203, 208, 207, 206 }, List<ArticleListItemModel>(app, "TabFaXian.CategorieTabs.0.PagerItems").Select(x => x.ID));

                // Each kind of article opens its own view model: 201 an image page, 202 a video
                // page, 204 a street snap.
                await OpenArticle(app, 201);
                Assert.Equal(201, Assert.IsType<FaXian.ImageViewModel>(app.Current).ImageModel.ID);
                await Back(app);
                await OpenArticle(app, 202);
                Assert.Equal(202, Assert.IsType<FaXian.VideoViewModel>(app.Current).VideoModel.ID);
                await Back(app);
                await OpenArticle(app, 204);
                Assert.Equal(204, Assert.IsType<FaXian.StreetViewModel>(app.Current).StreetModel.ID);
                await Back(app);

                // Row 0 is article 204, so its author's home page is that of user 1004.
                await app.Run("TabFaXian.CategorieTabs.0.PagerItems.0.EnterAuthorHomeCommand");
                Assert.Equal(1004, Assert.IsType<PrivaRel.Core.ViewModels.Mine.HomeViewModel>(app.Current).UserId);
            }
        }

        [Fact]
        public async Task FollowingFeedRecommendsTalentsUntilOneIsFollowed()
        {
            await using (var app = await OnMainScreen())
            {
                await app.Run("TabFaXian.CategorieTabs.1.RefreshCommand");
                // User 1001 follows nobody at first, so the following feed is empty and talents
                // are recommended in its place.
                Assert.Empty(List<ArticleListItemModel>(app, "TabFaXian.CategorieTabs.1.PagerItems"));
                Assert.Equal(new long[] { 1004, 1003, 1002 }, List<RelationListItemModel>(app, "TabFaXian.CategorieTabs.1.Recommends").Select(x => x.UserId));

                await app.Run("TabFaXian.CategorieTabs.1.Recommends.0.ItemFocusCommand");
                Assert.Equal(EnumRelationState.SUBSCRIBE, List<RelationListItemModel>(app, "TabFaXian.CategorieTabs.1.Recommends")[0].RelationState.Value);
                await app.Run("TabFaXian.CategorieTabs.1.RefreshCommand");
                // After following 1004 and refreshing, the feed holds 204 and 205.
                Assert.Equal(new[] { 204, 205 }, List<ArticleListItemModel>(app, "TabFaXian.CategorieTabs.1.PagerItems").Select(x => x.ID));

                // A second tap on a followed talent unfollows after a confirmation. "y" accepts
                // it, which removes the (1001, 1004) pair from Follows and resets the row's state.
                HostConsole.Answer("y");
                await app.Run("TabFaXian.CategorieTabs.1.Recommends.0.ItemFocusCommand");
                Assert.DoesNotContain((1001L, 1004L), app.Server.Store.Follows);
                Assert.Equal(EnumRelationState.NONE, List<RelationListItemModel>(app, "TabFaXian.CategorieTabs.1.Recommends")[0].RelationState.Value);
            }
        }

        [Fact]
        public async Task ImageArticleIsLikedFollowedCommentedAndRepliedTo()
        {
            await using (var app = await OnMainScreen())
            {
                await OpenArticle(app, 201);
                var image = (FaXian.ImageViewModel)app.Current;
                // The page shows three of the article's comments, and HasMoreComments says there
                // are more. AllCommentsAreCommentedRepliedAndLiked counts four on the full page.
                Assert.Equal(new long[] { 705, 704, 702 }, image.Comments.Value.Select(x => x.Comment.CommentId));
                Assert.True(image.HasMoreComments.Value);

                await app.Run("LikeCommand");
                // Liking twice must leave the page and the server agreeing, and both read 9.
                await app.Run("LikeCommand");
                Assert.Equal(9, image.LikeCount.Value);
                Assert.Equal(9, app.Server.Store.ArticleOf(201).Data.LikeCount);

                await app.Run("FocusCommand");
                Assert.Contains((1001L, 1002L), app.Server.Store.Follows);
                // As in the following feed, the second FocusCommand unfollows author 1002 only
                // after the "y" answer.
                HostConsole.Answer("y");
                await app.Run("FocusCommand");
                Assert.False(image.HasFocus.Value);

                // CommentContent is set on the current screen before the submit command reads it.
                app.Set("CommentContent", "第一套也好看");
                await app.Run("SubmitCommentCommand");
                // The new comment comes first, and its text is checked against the store by the id
                // the server gave it.
                var mine = image.Comments.Value[0];
                Assert.Equal("第一套也好看", app.Server.Store.Comments.Single(x => x.Id == mine.Comment.CommentId).Content);
                // The page still lists three comments after adding one.
                Assert.Equal(3, image.Comments.Value.Count);

                // A reply goes to 小鹿's comment; one's own comment takes none.
                await app.Run("Comments.1.ReplyCommand");
                app.Set("CommentContent", "谢谢");
                // Row 1, just below the user's own comment, is 小鹿's comment 705, so the stored
                // reply must have 705 as its parent.
                await app.Run("SubmitCommentToCommentCommand");
                Assert.Equal(705, app.Server.Store.Comments.Last().ParentId);
                var mark = HostConsole.Shown.Count;
                await app.Run("Comments.0.ReplyCommand");
                Assert.Contains("[toast] 自己不能回复自己哦~", Shown(mark));

                // Products.0 opens the product's link in a web page.
                await app.Run("ProductDetailCommand", "Products.0");
                Assert.Equal("https://item.example/item.htm?id=520000001", Assert.IsType<PrivaRel.Core.ViewModels.Components.WebViewModel>(app.Current).Source.Value);
                await Back(app);
                // EnterMyHomeCommand opens the home page of the article's author, 1002.
                await app.Run("EnterMyHomeCommand");
                Assert.Equal(1002, Assert.IsType<PrivaRel.Core.ViewModels.Mine.HomeViewModel>(app.Current).UserId);
            }
        }

        [Fact]
        public async Task VideoArticleLeadsToTheAuthorsOtherVideosAndAllComments()
        {
            await using (var app = await OnMainScreen())
            {
                await OpenArticle(app, 202);
                var video = (FaXian.VideoViewModel)app.Current;
                // The video URL is the store's FileBase joined with the article's video path.
                Assert.Equal(app.Server.Store.FileBase + "/static/video/202.mp4", video.VideoUrl.Value);
                // The author's other videos leave out the one being shown, so only 203 remains.
                Assert.Equal(new[] { 203 }, video.HersMore.Value.Select(x => x.ID));
                Assert.Single(video.Comments.Value);

                // The argument "203" is an article id, not a row path.
                await app.Run("HersMoreCommand", "203");
                Assert.Equal(203, Assert.IsType<FaXian.VideoViewModel>(app.Current).VideoModel.ID);
                await Back(app);
                await app.Run("MoreCommentCommand");
                // The full comment page lists its rows at "PagerItems" on the new current screen.
                Assert.Equal(new long[] { 703 }, List<CommentItemModel>(app, "PagerItems").Select(x => x.Comment.CommentId));
            }
        }

        [Fact]
        public async Task StreetSnapShowsRelatedSnapsAndTakesLikesAndComments()
        {
            await using (var app = await OnMainScreen())
            {
                await OpenArticle(app, 204);
                var street = (FaXian.StreetViewModel)app.Current;
                // The related snaps include the open snap itself, first.
                Assert.Equal(new[] { 204, 205 }, street.PagerItems.Value.Select(x => x.ID));
                await app.Run("LikeCommand");
                Assert.Equal(6, street.LikeCount.Value);
                var mark = HostConsole.Shown.Count;
                app.Set("CommentContent", "好有型");
                await app.Run("SubmitCommentCommand");
                Assert.Contains("[toast] 评论成功", Shown(mark));
                Assert.Equal(1, street.CommentCount.Value);

                await app.Run("EnterCommentViewCommand");
                var comments = Assert.IsType<FaXian.CommentViewModel>(app.Current);
                // A comment page opened from EnterCommentViewCommand starts with the keyboard
                // shown, and it lists the comment just added.
                Assert.True(comments.ShowKeyboard.Value);
                Assert.Equal("好有型", comments.PagerItems.Value.Single().Comment.Content);
                await Back(app);
                // Tapping related row 1 opens snap 205 on a new street page.
                await app.Run("ItemTapCommand", "PagerItems.1");
                Assert.Equal(205, Assert.IsType<FaXian.StreetViewModel>(app.Current).StreetModel.ID);
            }
        }

        [Fact]
        public async Task AllCommentsAreCommentedRepliedAndLiked()
        {
            await using (var app = await OnMainScreen())
            {
                await OpenArticle(app, 201);
                await app.Run("MoreCommentCommand");
                var page = Assert.IsType<FaXian.CommentViewModel>(app.Current);
                // The full page holds all four of article 201's comments.
                Assert.Equal(4, page.PagerItems.Value.Count);

                app.Set("CommentContent", "收藏了");
                await app.Run("SubmitCommentCommand");
                // The submitted comment goes first and must carry a nonzero id from the server.
                Assert.NotEqual(0, page.PagerItems.Value[0].Comment.CommentId);
                // Comment 701 is found by id, because the new comment moved every row down by one.
                var first = page.PagerItems.Value.Single(x => x.Comment.CommentId == 701);
                var index = page.PagerItems.Value.IndexOf(first);
                await app.Run("PagerItems." + index + ".ZanCommand");
                // Liking the comment shows a like count of 1 for it.
                Assert.Equal(1, first.ZanCount_New.Value);
                await app.Run("PagerItems." + index + ".ReplyCommand");
                app.Set("CommentContent", "同感");
                await app.Run("SubmitCommentToCommentCommand");
                // Replying from this page stores a comment whose parent is 701.
                Assert.Equal(701, app.Server.Store.Comments.Last().ParentId);

                // The article page reloads its comments.
                await Back(app);
                Assert.Equal("同感", ((FaXian.ImageViewModel)app.Current).Comments.Value[0].Comment.Content);
            }
        }

        [Fact]
        public async Task CategoryBannerOpensTheFeedOfThatStyle()
        {
            await using (var app = await OnMainScreen(signIn: false))
            {
                // Entries are read as pairs, and the banner whose link contains "category" is
                // chosen. The link itself is the command's argument.
                var link = List<KeyValuePair<string, string>>(app, "TabFaXian.CategorieTabs.0.ADs").First(x => x.Value.Contains("category")).Value;
                await app.Run("TabFaXian.CategorieTabs.0.AdItemTapCommand", link);
                var category = Assert.IsType<FaXian.CategoryViewModel>(app.Current);
                // The link opens the feed of category 11, and after a refresh only article 201 is
                // in it.
                Assert.Equal(11, category.CategoryId.Value);
                await app.Run("RefreshCommand");
                Assert.Equal(new[] { 201 }, category.PagerItems.Value.Select(x => x.ID));
            }
        }

        #endregion

        #region XiaoXi

        [Fact]
        public async Task MessageCenterShowsEachKindWithItsUnreadCount()
        {
            await using (var app = await OnMainScreen())
            {
                await MessageCenter(app);
                // The system row counts two unread messages.
                Assert.Equal(2, app.Get("TabXiaoXi.SystemMessage.NotReadCount"));
                // The comment row's text is a name followed by ": ", so the part after it is the
                // comment text.
                Assert.Equal("文末有链接哦", ((string)app.Get("TabXiaoXi.CommentMessage.FirstMsgDetail.MsgContent")).Split(": ")[1]);
                Assert.Equal(1, app.Get("TabXiaoXi.LikeMessage.NotReadCount"));
                // No activity message summary is shown. The invitations are listed below as rows,
                // in the order of their types.
                Assert.Null(app.Get("TabXiaoXi.ActivityMessage"));
                Assert.Equal(new[] { EnumMessageType.AcInvitation_FreeWord, EnumMessageType.AcInvitation_Live, EnumMessageType.AcInvitation_Prepaid },
                    List<MsgListItemModel>(app, "TabXiaoXi.PagerItems").Select(x => x.MsgType));

                // Tapping 318's invitation row opens its activity, offering 接受邀约.
                await app.Run("TabXiaoXi.PagerItems." + RowOf(app, 318) + ".ItemTapCommand");
                var details = Assert.IsType<DetailsViewModel>(app.Current);
                Assert.Equal(318, details.Model.ActivityId);
                Assert.Equal("接受邀约", details.SubmitButton.Text.Value);
            }
        }

        [Fact]
        public async Task InvitationRowsAreAcceptedRejectedAndDeleted()
        {
            await using (var app = await OnMainScreen(certified: true))
            {
                await MessageCenter(app);
                // Accepting asks for confirmation; "y" goes on to the order page with an order
                // waiting for payment.
                HostConsole.Answer("y");
                await app.Run("TabXiaoXi.PagerItems." + RowOf(app, 312) + ".ItemAcceptCommand");
                Assert.IsType<PrivaRel.Core.ViewModels.Order.IndexViewModel>(app.Current);
                Assert.Equal(EnumOrderState.WAIT_USER_PAY, OrderOf(app, 312).State);
                await Back(app);
                // Back on the tab, the row's first detail now states that the invitation was
                // accepted.
                Assert.Equal("您已接受该邀约", app.Get("TabXiaoXi.PagerItems." + RowOf(app, 312) + ".FirstMsgDetail.MsgContent"));
                var mark = HostConsole.Shown.Count;
                HostConsole.Answer("y");
                // Accepting the same invitation again is refused with a toast saying it is no
                // longer valid.
                await app.Run("TabXiaoXi.PagerItems." + RowOf(app, 312) + ".ItemAcceptCommand");
                Assert.Contains("[toast] 该邀约已失效", Shown(mark));

                // Answering "n" stops the reject, so invitation 603 stays pending.
                HostConsole.Answer("n");
                await app.Run("TabXiaoXi.PagerItems." + RowOf(app, 319) + ".ItemRejectCommand");
                Assert.Equal("pending", app.Server.Store.Invitations.Single(i => i.ID == 603).State);
                HostConsole.Answer("y");
                await app.Run("TabXiaoXi.PagerItems." + RowOf(app, 319) + ".ItemRejectCommand");
                Assert.Equal("您已拒绝该邀约", app.Get("TabXiaoXi.PagerItems." + RowOf(app, 319) + ".FirstMsgDetail.MsgContent"));
                HostConsole.Answer("y");
                await app.Run("TabXiaoXi.PagerItems." + RowOf(app, 319) + ".ItemDeleteCommand");
                // The list is reloaded after the delete, and then no row refers to 319.
                await MessageCenter(app);
                Assert.Equal(-1, RowOf(app, 319));

                // A live invitation is taken on the live-info page, loaded by the invitation.
                HostConsole.Answer("y");
                await app.Run("TabXiaoXi.PagerItems." + RowOf(app, 318) + ".ItemAcceptCommand");
                var confirm = Assert.IsType<ConfirmLiveInfoViewModel>(app.Current);
                // A live invitation offers the single commission tier it was made with.
                Assert.Equal("¥ 260", confirm.Commissions.Value.Single().Icon);
            }
        }

        [Fact]
        public async Task SystemMessagesAreFetchedOnceAndOpenTheirLinks()
        {
            await using (var app = await OnMainScreen())
            {
                await MessageCenter(app);
                await app.Run("TabXiaoXi.SystemMessage.ItemTapCommand");
                var details = Assert.IsType<XiaoXi.DetailsViewModel>(app.Current);
                // The system messages in the order shown.
                Assert.Equal(new[] { "春季通告上线", "欢迎加入" }, details.PagerItems.Value.Select(x => x.MsgTitle));

                // The first message links to activity 311 and opens its details.
                await app.Run("ItemTapCommand", "PagerItems.0");
                Assert.Equal(311, Assert.IsType<DetailsViewModel>(app.Current).Model.ActivityId);
                await Back(app);
                // Two Backs leave the details page and the message list, returning to the main
                // screen.
                await Back(app);
                await MessageCenter(app);
                // After the list has been viewed, the system row's unread count is 0.
                Assert.Equal(0, app.Get("TabXiaoXi.SystemMessage.NotReadCount"));
            }
        }

        [Fact]
        public async Task CommentsAllOrMineAndAReply()
        {
            await using (var app = await OnMainScreen())
            {
                await MessageCenter(app);
                await app.Run("TabXiaoXi.CommentMessage.ItemTapCommand");
                var comments = Assert.IsType<XiaoXi.CommentViewModel>(app.Current);
                Assert.Equal(new long[] { 705, 704 }, comments.PagerItems.Value.Select(x => x.Comment.CommentId));
                // IsSelf is set as text. Host.Idle is awaited so that the filtered reload finishes
                // before the check, which leaves only 704, the user's own comment.
                app.Set("IsSelf", "true");
                await app.Host.Idle();
                Assert.Equal(new long[] { 704 }, comments.PagerItems.Value.Select(x => x.Comment.CommentId));
                app.Set("IsSelf", "false");
                await app.Host.Idle();

                await app.Run("PagerItems.0.ReplyCommand");
                var reply = Assert.IsType<XiaoXi.CommentReplyViewModel>(app.Current);
                // The reply page shows the quoted comment and its author.
                Assert.Equal("文末有链接哦", reply.ReplyText.Value);
                Assert.Equal("小鹿", reply.ReplyNick.Value);
                app.Set("Content", "收到, 谢谢");
                await app.Run("SubmitButton.ClickCommand");
                // Submitting returns to the same comments page, with the new reply first and
                // stored under parent 705.
                Assert.Same(comments, app.Current);
                Assert.Equal("收到, 谢谢", comments.PagerItems.Value[0].Comment.Content);
                Assert.Equal(705, app.Server.Store.Comments.Last().ParentId);

                // A comment row opens the article it belongs to, 201.
                await app.Run("PagerItems.0.ShowArticleViewCommand");
                Assert.Equal(201, Assert.IsType<FaXian.ImageViewModel>(app.Current).ImageModel.ID);
            }
        }

        [Fact]
        public async Task LikesAllOrMineOpenTheArticleAndTheLiker()
        {
            await using (var app = await OnMainScreen())
            {
                await MessageCenter(app);
                await app.Run("TabXiaoXi.LikeMessage.ItemTapCommand");
                var likes = Assert.IsType<XiaoXi.LikesViewModel>(app.Current);
                // One like, by user 1003. The IsSelf filter leaves none, since that like is not on
                // a screen of the user's own.
                Assert.Equal(1003, likes.PagerItems.Value.Single().Author.UserId);
                app.Set("IsSelf", "true");
                await app.Host.Idle();
                Assert.Empty(likes.PagerItems.Value);
                app.Set("IsSelf", "false");
                await app.Host.Idle();

                await app.Run("PagerItems.0.ShowArticleViewCommand");
                Assert.Equal(201, Assert.IsType<FaXian.ImageViewModel>(app.Current).ImageModel.ID);
                await Back(app);
                // Row 0 opens the liker's home page, that of user 1003.
                await app.Run("PagerItems.0.ShowAuthorViewCommand");
                Assert.Equal(1003, Assert.IsType<PrivaRel.Core.ViewModels.Mine.HomeViewModel>(app.Current).UserId);
            }
        }

        #endregion
    }
}
