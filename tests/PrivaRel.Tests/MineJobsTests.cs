/*
 * Covers the Mine tab jobs for the seeded users: dashboard figures and shortcuts, editing and
 * deleting one's own post, the Moka gallery and background, following back and unfollowing,
 * coupons, the level page and street snaps. Each test signs a user in by phone, runs commands by
 * binding path, and checks the current page, the server store and the lines HostConsole has shown.
 * Answers for prompts are queued before the command that asks for them. Tests that need a second
 * user close the first app in its own using block before they sign in again.
 */
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Cynovio.YanZhi.AppModel;
using PrivaRel.Core.ViewModels.Mine;
using PrivaRel.Core.ViewModels.Mine.Identification;
using PrivaRel.Host;
using Xunit;
using static PrivaRel.Tests.TestApp;
using FaXian = PrivaRel.Core.ViewModels.FaXian;

namespace PrivaRel.Tests
{
    /// <summary>Mine jobs from the Mine tab, as the seeded users sign in (1001 体验用户, 1002 小鹿 达人, 1003 Coco 大V, 1004 阿紫 大咖; password 123456).</summary>
    public class MineJobsTests
    {
        [Fact]
        public async Task DashboardShowsMyFiguresAndItsShortcutsOpenTheirPages()
        {
            // The signed-in user, whose home page later reports id 1001, sees a coupon value of
            // 10.0 and one order waiting for payment.
            await using var app = await SignIn("13800000000");
            Assert.Equal("体验用户", app.Get("TabMine.Nickname"));
            Assert.Equal(10.0, app.Get("TabMine.Coupon"));
            Assert.Equal(1, app.Get("TabMine.WaitPayCount"));

            await app.Run("TabMine.EnterMyLevelViewCommand");
            Assert.IsType<StructureViewModel>(app.Current);
            await Back(app);
            await app.Run("TabMine.EnterOrderWaitPayViewCommand");
            // The order list opens with its current tab set to the wait-for-payment state.
            Assert.True(((PrivaRel.Core.ViewModels.Order.IndexViewModel)app.Current).Tabs.Single(t => t.IsCurrent).ID == (int)EnumOrderState.WAIT_USER_PAY);
            await Back(app);
            await app.Run("TabMine.EnterMyHomeViewCommand");
            Assert.Equal(1001, Assert.IsType<HomeViewModel>(app.Current).UserId);
            await Back(app);
            await app.Run("TabMine.EnterMokaViewCommand");
            // Opening one's own Moka page marks it as the signed-in user's page.
            Assert.True(Assert.IsType<MokaViewModel>(app.Current).IsLoginUser.Value);
        }

        [Fact]
        public async Task MyPostIsOpenedEditedSharedAndDeletedAfterConfirm()
        {
            await using var app = await SignIn("13900000001");
            await app.Run("TabMine.EnterMyHomeViewCommand");
            var home = (HomeViewModel)app.Current;
            // User 1002 has one content post, 201, which the steps below open, edit, share and
            // delete.
            Assert.Equal(1, home.EnumArticleType_Content_Count.Value);

            await app.Run("ItemTapCommand", "PagerItems.0");
            // Tapping the row opens the image post page, which shows a like count of 8.
            Assert.Equal(8, Assert.IsType<FaXian.ImageViewModel>(app.Current).LikeCount.Value);
            await Back(app);
            // More-menu option 7 opens the post in the edit page with its content filled in.
            HostConsole.Answer("7");
            await app.Run("PagerItems.0.MoreCommand");
            Assert.Equal("碎花裙的三种搭配, 日系甜美都可以", Assert.IsType<PrivaRel.Core.ViewModels.Shoot.Image.EditViewModel>(app.Current).Content.Value);
            await Back(app);
            // Option 1 shares the post, and the shown line holds the post's title and link.
            HostConsole.Answer("1");
            await app.Run("PagerItems.0.MoreCommand");
            Assert.Contains("[share to WechatSession] 碎花裙的三种搭配 https://app.example/h5/article/201", HostConsole.Shown);

            // Option 8 asks for confirmation first: answering "n" keeps the post in the store, and
            // "y" removes it.
            HostConsole.Answer("8");
            HostConsole.Answer("n");
            await app.Run("PagerItems.0.MoreCommand");
            Assert.NotNull(app.Server.Store.ArticleOf(201));
            HostConsole.Answer("8");
            HostConsole.Answer("y");
            await app.Run("PagerItems.0.MoreCommand");
            Assert.Null(app.Server.Store.ArticleOf(201));
            // After the delete, the home list is empty and the all-posts count drops to zero.
            Assert.Empty(home.PagerItems.Value);
            Assert.Equal(0, home.EnumArticleType_ALL_Count.Value);
        }

        [Fact]
        public async Task MokaGalleryTakesAVideoLosesItAndGetsANewBackground()
        {
            await using var app = await SignIn("13900000002");
            await app.Run("TabMine.EnterMokaViewCommand");
            var moka = (MokaViewModel)app.Current;
            // User 1003's gallery starts with a single entry, which is the empty slot tapped next.
            Assert.Single(moka.Gallery.Value);

            await app.Run("ShowArticleChooserCommand", "Gallery.0");
            // The chooser lists that user's posts 202 and 203, in that order.
            Assert.Equal(new[] { 202, 203 }, ((PrivaRel.Core.ViewModels.Components.ArticleChooserViewModel)app.Current).PagerItems.Value.Select(x => x.ID));
            await app.Run("ItemTapCommand", "PagerItems.1");
            await app.Run("Header.RightButton.ClickCommand");
            Assert.Same(moka, app.Current);
            // Picking 203 fills the slot and adds a new empty slot (id 0) after it, and the server
            // gallery string now starts with 203.
            Assert.Equal(new[] { 203, 0 }, moka.Gallery.Value.Select(x => x.ID));
            Assert.StartsWith("203", app.Server.Store.UserById(1003).Gallery);

            // Deleting the entry removes 203 from the server gallery.
            await app.Run("Gallery.0.DeleteCommand");
            Assert.DoesNotContain("203", app.Server.Store.UserById(1003).Gallery);
            // The upload answers are the option and then the picture path; the new background is
            // stored under the upload path and shown on the page.
            HostConsole.Answer("1");
            HostConsole.Answer(Picture());
            await app.Run("EditAvatarBgCommand");
            Assert.StartsWith(app.Server.Store.FileBase + "/upload/", app.Server.Store.UserById(1003).BgImg);
            Assert.Equal(app.Server.Store.UserById(1003).BgImg, moka.AvatarBg.Value);
            // Confirming the contact prompt makes the host open the contact link.
            HostConsole.Answer("y");
            await app.Run("ContactusCommand");
            Assert.Contains("[open] mqqwpa://im/chat?chat_type=wpa&uin=123456789", HostConsole.Shown);
        }

        [Fact]
        public async Task FanIsFollowedBackAndUnfollowedOnTheirPageOnlyAfterConfirm()
        {
            await using var app = await SignIn("13800000000");
            // Follows holds (follower, followed) pairs, so seeding (1002, 1001) makes 1002 a fan
            // of the signed-in user.
            app.Server.Store.Follows.Add((1002, 1001));
            await app.Run("TabMine.EnterFansViewCommand");
            var fans = (FansViewModel)app.Current;
            Assert.Equal(EnumRelationState.SUBSCRIPTION, fans.PagerItems.Value.Single().RelationState.Value);
            // Following the fan back adds (1001, 1002) and turns the relation into friends.
            await app.Run("PagerItems.0.ItemFocusCommand");
            Assert.Equal(EnumRelationState.FRIEND, fans.PagerItems.Value.Single().RelationState.Value);
            Assert.Contains((1001L, 1002L), app.Server.Store.Follows);

            await app.Run("ItemTapCommand", "PagerItems.0");
            var home = Assert.IsType<HomeViewModel>(app.Current);
            Assert.Equal("已关注", home.FocusButton.Text.Value);
            // Unfollowing from the fan's page asks first: "n" keeps the follow, and "y" removes
            // the pair.
            HostConsole.Answer("n");
            await app.Run("FocusButton.ClickCommand");
            Assert.True(home.HasFocus.Value);
            HostConsole.Answer("y");
            await app.Run("FocusButton.ClickCommand");
            Assert.False(home.HasFocus.Value);
            Assert.DoesNotContain((1001L, 1002L), app.Server.Store.Follows);
            // Following again needs no confirmation and restores the pair.
            await app.Run("FocusButton.ClickCommand");
            Assert.True(home.HasFocus.Value);
            Assert.Contains((1001L, 1002L), app.Server.Store.Follows);
        }

        [Fact]
        public async Task UnfollowingFromMyFollowListRemovesTheRow()
        {
            await using var app = await SignIn("13800000000");
            // Two follows are seeded and the first row is 1002, so unfollowing that row leaves
            // only 1003.
            app.Server.Store.Follows.Add((1001, 1002));
            app.Server.Store.Follows.Add((1001, 1003));
            await app.Run("TabMine.EnterFocusViewCommand");
            HostConsole.Answer("y");
            await app.Run("PagerItems.0.ItemFocusCommand");
            Assert.Equal(1003, ((FocusViewModel)app.Current).PagerItems.Value.Single().UserId);
            Assert.DoesNotContain((1001L, 1002L), app.Server.Store.Follows);
        }

        [Fact]
        public async Task CouponsAreListed()
        {
            await using var app = await SignIn("13800000000");
            await app.Run("TabMine.EnterHongbaoViewCommand");
            // The seeded coupon is listed as usable.
            Assert.Equal(EnumCouponUseStatus.Usable, ((CouponViewModel)app.Current).PagerItems.Value.Single().UseStatus);
        }

        [Fact]
        public async Task LevelPageShowsGradeAndIdentitiesAndOpensTheIdentityCards()
        {
            // The first user is signed in within its own block, so that app is disposed before the
            // second one starts; that user's grade text is empty.
            await using (var top = await SignIn("13900000003"))
            {
                await top.Run("TabMine.EnterMyLevelViewCommand");
                Assert.Equal("", ((MyLevelViewModel)top.Current).UserGradeDescription.Value);
            }
            await using var app = await SignIn("13900000001");
            // Marking identity 1 as passed before the level page opens makes it the only listed
            // identity.
            app.Server.Store.UserById(1002).Identities[1].Status = "passed";
            await app.Run("TabMine.EnterMyLevelViewCommand");
            var level = (MyLevelViewModel)app.Current;
            // The gap to the next grade is shown as a number of points, 8680 here.
            Assert.Equal("还差8680升级到V4", level.UserGradeDescription.Value);
            Assert.Equal("淘宝直播达人", level.Identification.Value.Single().Name);

            await app.Run("EnterStructureView2Command");
            // The second structure shortcut opens the page on its identity section.
            Assert.True(Assert.IsType<StructureViewModel>(app.Current).ToIdentityAuth.Value);
        }

        [Fact]
        public async Task StreetSnapsAreListedOnlyForAUserWhoHasThemAndSaved()
        {
            // For a user without street snaps the shortcut is disabled, and this app closes before
            // the next user signs in.
            await using (var none = await SignIn("13800000000"))
                Assert.Equal(false, none.Get("TabMine.MyStreetEnabled"));
            await using var app = await SignIn("13900000003");
            Assert.Equal(true, app.Get("TabMine.MyStreetEnabled"));
            await app.Run("TabMine.EnterMyStreetViewCommand");
            Assert.Equal(3, ((MyStreetViewModel)app.Current).PagerItems.Value.Count);

            // Clears the shown lines, so the last line after the download is the toast.
            HostConsole.Shown.Clear();
            await app.Run("PagerItems.0.DownloadCommand");
            Assert.Equal("[toast] 保存成功", HostConsole.Shown.Last());
            // The saved line carries the file path after its prefix, and that file must have the
            // same length as the embedded blank.png resource.
            var saved = HostConsole.Shown.Single(l => l.StartsWith("[saved] ")).Substring("[saved] ".Length);
            Assert.Equal(typeof(ApiServer.Store).Assembly.GetManifestResourceStream("blank.png").Length, new FileInfo(saved).Length);
        }
    }
}
