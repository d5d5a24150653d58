/*
 * Drives the app's shell and shared component pages end to end through TestApp. Each test signs in
 * or opens the app, runs commands by their binding path, and then checks the current view model,
 * the test server's store and the lines HostConsole has shown. Prompts are answered by queueing
 * HostConsole answers before the command that asks, and they are consumed in that order. Until
 * polls for results that a background task delivers, so assertions made after a notification do
 * not race the app.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Cynovio.YanZhi.AppModel;
using MvvmCross.Platform;
using PrivaRel.Core.Helper;
using PrivaRel.Core.Services;
using PrivaRel.Core.ViewModels;
using PrivaRel.Core.ViewModels.Components;
using PrivaRel.Core.ViewModels.CustomService;
using PrivaRel.Core.ViewModels.Mine;
using PrivaRel.Host;
using Xunit;
using static PrivaRel.Tests.TestApp;
using HelpViewModel = PrivaRel.Core.ViewModels.CustomService.IndexViewModel;
using HuoDongDetailsViewModel = PrivaRel.Core.ViewModels.HuoDong.DetailsViewModel;

namespace PrivaRel.Tests
{
    /// <summary>Customer service and the shared components: the app shell, share sheet, report dialog, web page, choosers, info popup.</summary>
    public class ComponentJobsTests
    {
        /// <summary>Waits (up to 10 s) for what a background task of the app brings, such as the long poll's answer.</summary>
        static async Task Until(Func<bool> condition)
        {
            // Polls every 50 ms for at most 200 rounds, about 10 s in all, and stops early once
            // the condition holds.
            for (var i = 0; i < 200 && !condition(); i++)
                await Task.Delay(50);
            // Re-checks after the loop, so a condition that is still false at the timeout fails
            // the test instead of passing silently.
            Assert.True(condition());
        }

        [Fact]
        public async Task ShellGatesTabsCountsUnreadMessagesAndShowsTheSplashAd()
        {
            await using var app = await TestApp.Start();
            await app.Run("OpenCommand");
            var main = (MainViewModel)app.Current;
            // Tab 2 is gated before login, and the same call must return true once the user has
            // signed in.
            Assert.False(main.CanChange(2));
            // Lets the start-up work settle before the credentials are typed, so the login page is
            // the one that receives them.
            await app.Host.Idle();
            app.Set("Phone", "13800000000");
            app.Set("Pwd", "123456");
            await app.Run("LoginButton.ClickCommand");
            Assert.True(main.CanChange(2));

            var store = app.Server.Store;
            // The expected badge is the test user's seeded unread messages, counted straight from
            // the store.
            var unread = store.MessagesOf(WalletPayJobsTests.TestUser(app)).Count(m => !m.Data.IsRead);
            await Until(() => main.XiaoXiCount.Value == unread);
            // The store is changed while the app's background poll may be reading it, so the
            // notification is added under the store's lock; it should raise the badge by exactly
            // one.
            lock (store)
                store.Notify(1001, EnumMessageType.SystermMsg, new MsgDetailResponse { MsgTitle = "新通告上线", CreateTime = DateTime.Now });
            await Until(() => main.XiaoXiCount.Value == unread + 1);
            // Switching to tab 3 resets the unread badge to zero, as the next assertion checks.
            main.TabChangedCommand.Execute(3);
            Assert.Equal(0, main.XiaoXiCount.Value);

            await app.Restart(); // the ad that the first start cached
            // The second start must show a non-empty ad value, and tapping the ad opens the
            // activity page for id 301.
            Assert.False(string.IsNullOrEmpty(((MainViewModel)app.Current).AD.Value));
            await app.Run("ADTapCommand");
            Assert.Equal(301, Assert.IsType<HuoDongDetailsViewModel>(app.Current).ActivityId);
        }

        [Fact]
        public async Task ShareSheetCopiesSharesAndReportsAnotherUsersPost()
        {
            await using var app = await SignIn();
            // Opens image post 201 through its app link, the same route that a tapped link takes.
            ViewModelAdapter.Instance.ShowViewModel("privarel://FaXian.ImageViewModel?articleId=201");
            await app.Host.Idle();
            // Answer 6 picks the sheet option that copies the post's link, which the clipboard
            // check confirms.
            HostConsole.Answer("6");
            await app.Run("Header.RightButton.ClickCommand");
            Assert.Equal("https://app.example/h5/article/201", Mvx.Resolve<IClipboard>().GetText());
            HostConsole.Answer("3");
            await app.Run("Header.RightButton.ClickCommand");
            Assert.Contains("[share to Sina] 碎花裙的三种搭配 https://app.example/h5/article/201", Shown());

            // Report option 7 followed by an empty reason answer must leave the store's claim list
            // empty.
            HostConsole.Answer("7");
            HostConsole.Answer("");
            await app.Run("Header.RightButton.ClickCommand");
            Assert.Empty(app.Server.Store.Claims);
            HostConsole.Answer("7");
            // Choosing reasons 1 and 3 stores one claim whose reason string holds both reason
            // texts, each prefixed by a comma, so the string begins with a comma.
            HostConsole.Answer("1,3");
            await app.Run("Header.RightButton.ClickCommand");
            var claim = Assert.Single(app.Server.Store.Claims).Claim;
            Assert.Equal((201L, ",内容涉黄,政治敏感"), ((long)claim.DirectId, claim.Reason));
            Assert.Contains("[toast] 举报成功", Shown());
        }

        [Fact]
        public async Task WebPageFollowsPhoneTaobaoTrustedAndAppLinks()
        {
            await using var app = await SignIn();
            // A web address opens a WebViewModel whose Source keeps the query string unchanged.
            ViewModelAdapter.Instance.ShowViewModel("https://privarel.com/help?_withshare=false");
            await app.Host.Idle();
            var web = Assert.IsType<WebViewModel>(app.Current);
            Assert.Equal("https://privarel.com/help?_withshare=false", web.Source.Value);

            // A phone link is passed to the host, which logs it as an open line.
            await app.Run("NavigationUrlChangedCommand", "tel:02160000001");
            Assert.Contains("[open] tel:02160000001", Shown());
            // A shopping-item link pushes no new page, and the same web page stays current.
            await app.Run("NavigationUrlChangedCommand", "https://item.taobao.com/item.htm?id=520000001");
            Assert.Same(web, app.Current);
            // A link on the same host as the first page pushes a new web page with that source.
            await app.Run("NavigationUrlChangedCommand", "https://privarel.com/page2");
            Assert.Equal("https://privarel.com/page2", Assert.IsType<WebViewModel>(app.Current).Source.Value);
            // The app's back link returns to the first web page instance.
            await app.Run("NavigationUrlChangedCommand", "privarel://app.back");
            Assert.Same(web, app.Current);
            await app.Run("NavigationUrlChangedCommand", "privarel://HuoDong.DetailsViewModel?activityId=311");
            Assert.Equal(311, Assert.IsType<HuoDongDetailsViewModel>(app.Current).ActivityId);

            // For a page from another host, the same app link that navigated above leaves that
            // page current.
            ViewModelAdapter.Instance.ShowViewModel("https://other.example/page");
            await app.Host.Idle();
            var untrusted = app.Current;
            await app.Run("NavigationUrlChangedCommand", "privarel://HuoDong.DetailsViewModel?activityId=311");
            Assert.Same(untrusted, app.Current);
        }

        [Fact]
        public async Task PickMyVideoForTheMokaGallery()
        {
            await using var app = await SignIn();
            // Publishes a video post with one picture, so the chooser later has exactly one video
            // to offer.
            await PublishJobsTests.Shoot(app, "2", PublishJobsTests.Video() + "," + PublishJobsTests.Pictures(1));
            app.Set("CommentContent", "我的视频");
            await app.Run("SubmitButton.ClickCommand");
            var video = app.Server.Store.Articles.Last();
            await app.Run("Header.LeftButton.ClickCommand");
            await app.Run("TabMine.EnterMokaViewCommand");
            var moka = Assert.IsType<MokaViewModel>(app.Current);
            // Passes the path of the first empty gallery slot; if slot 2 is the first empty one,
            // the argument is "Gallery.2".
            await app.Run("ShowArticleChooserCommand", "Gallery." + moka.Gallery.Value.ToList().FindIndex(x => string.IsNullOrWhiteSpace(x.Img)));

            var chooser = Assert.IsType<ArticleChooserViewModel>(app.Current);
            // Only the video just published is listed, matched by its server id.
            Assert.Equal(video.Data.ID, Assert.Single(chooser.PagerItems.Value).ID);
            await app.Run("ItemTapCommand", "PagerItems.0");
            // After one tap, the header counts one selection out of four.
            Assert.Equal("已选(1/4)", chooser.Header.Title.Value);
            await app.Run("Header.RightButton.ClickCommand");
            Assert.Same(moka, app.Current);
            Assert.Contains(moka.Gallery.Value, x => x.ID == video.Data.ID);
        }

        [Fact]
        public async Task WithdrawGuidePopupShowsItsText()
        {
            await using var app = await SignIn();
            await app.Run("TabMine.EnterBalanceLogViewCommand");
            await app.Run("CommissionDetailsCommand");
            await app.Run("WithdrawCommand");
            // Opens the info popup, whose title and content must both appear in one shown line.
            await app.Run("VipDayGuideCommand");
            var guide = ((Core.ViewModels.Wallet.WithdrawViewModel)app.Current).VipDayGuideViewModel;
            Assert.False(string.IsNullOrEmpty(guide.Content.Value));
            Assert.Contains("[info] " + guide.Title.Value + ": " + guide.Content.Value, Shown());
        }

        [Fact]
        public async Task ContactCustomServiceByChatOrLeaveAMessageWhenChatIsDown()
        {
            await using var app = await SignIn();
            await app.Run("TabMine.EnterCustomServiceViewCommand");
            var help = Assert.IsType<HelpViewModel>(app.Current);
            // The help page loads three categories and two FAQ entries.
            Assert.Equal((3, 2), (help.Categories.Value.Count, help.FAQ.Value.Count));
            await app.Run("ItemTapCommand", "Categories.1");
            Assert.Contains("[chat] customer service kefu01", Shown());

            // Logging the chat service out makes the next category tap fail to sign in to chat,
            // and the app falls back to the leave-a-message page.
            Mvx.Resolve<IOpenIMService>().Logout(r => { });
            await app.Run("ItemTapCommand", "Categories.2");
            Assert.Contains("[toast] 登录旺信失败", Shown());
            var leave = Assert.IsType<LeaveWordViewModel>(app.Current);
            // Sending with no text stores nothing, so after the real message exactly one feedback
            // entry exists.
            await app.Run("SendCommand");
            app.Set("SendText", "提现什么时候到账?");
            await app.Run("SendCommand");
            var sent = Assert.Single(WalletPayJobsTests.TestUser(app).Feedback);
            Assert.Equal((3, "提现什么时候到账?"), (sent.FaqType, sent.Message));
            // The sent message also appears as the page's only list row.
            Assert.Single(leave.PagerItems.Value);
        }
    }
}
