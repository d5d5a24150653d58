/*
 * Drives the settings screens end to end through the host app, signed in against the in-process
 * API server, and checks each change by reading the user record on the server. Each test starts
 * from AtSettings, then reaches view-model members by dotted path through Run, Set and Get, and
 * reads toasts from HostConsole.Shown. HostConsole.Answer queues the reply for the prompt of the
 * command that follows it. Me re-reads the user from the store on every call, so each assertion
 * sees the latest saved values.
 */
using System.Linq;
using System.Threading.Tasks;
using PrivaRel.Core;
using PrivaRel.Core.ViewModels;
using PrivaRel.Core.ViewModels.Components;
using PrivaRel.Core.ViewModels.Settings;
using PrivaRel.Host;
using Xunit;
using ProfileViewModel = PrivaRel.Core.ViewModels.Settings.Profile.IndexViewModel;

namespace PrivaRel.Tests
{
    /// <summary>Settings jobs, from the Mine tab's settings button.</summary>
    public class SettingsJobsTests
    {
        /// <summary>
        /// Internal so that other test classes can start from the settings page too.
        /// </summary>
        internal static async Task<TestApp> AtSettings()
        {
            var app = await TestApp.SignIn();
            await app.Run("TabMine.Header.RightButton.ClickCommand");
            Assert.IsType<IndexViewModel>(app.Current);
            return app;
        }

        /// <summary>
        /// 1001 is the user that SignIn's default phone signs in as, which the logout test's
        /// session check relies on.
        /// </summary>
        static ApiServer.User Me(TestApp app) => app.Server.Store.UserById(1001);

        /// <summary>Edits a field in its one-line editor and saves it.</summary>
        static async Task Edit(TestApp app, string command, string text)
        {
            // Opens the one-line editor, sets Text on the editor that is now current, and saves
            // with the right header button.
            await app.Run(command);
            app.Set("Text", text);
            await app.Run("Header.RightButton.ClickCommand");
        }

        [Fact]
        public async Task LogOutEndsTheSessionAndTheNextStartStaysSignedOut()
        {
            await using var app = await AtSettings();
            await app.Run("LogoutCommand");
            Assert.IsType<MainViewModel>(app.Current);
            // Logging out returns to Main, clears the signed-in user, and removes the user's
            // session from the server.
            Assert.False(AppGlobal.User.IsAuthenticated);
            Assert.DoesNotContain(app.Server.Store.Sessions.Values, s => s.UserId == 1001);

            // Restart keeps the data folder, so staying signed out shows that logout also cleared
            // what a new start would sign in with.
            await app.Restart();
            Assert.False(AppGlobal.User.IsAuthenticated);
        }

        [Fact]
        public async Task ProfileEditsAreSavedOnTheServer()
        {
            await using var app = await AtSettings();
            await app.Run("ShowProfileCommand");
            var profile = Assert.IsType<ProfileViewModel>(app.Current);
            await Edit(app, "EditNicknameCommand", "新昵称");
            await Edit(app, "EditJobCommand", "模特");
            await Edit(app, "EditHeightCommand", "168");
            Assert.Equal(("新昵称", "模特", 168), (Me(app).NickName, Me(app).Job, Me(app).Height));

            // The measurement editor needs all three values. Saving with only the first shows the
            // waist prompt and saves nothing. After waist and hip are set, the server keeps
            // "86-60-90".
            await app.Run("EditCWHCommand");
            app.Set("Circumference", "86");
            await app.Run("Header.RightButton.ClickCommand");
            Assert.Contains("[toast] 请输入您的腰围", HostConsole.Shown);
            app.Set("Waistline", "60");
            app.Set("Hipline", "90");
            await app.Run("Header.RightButton.ClickCommand");
            Assert.Equal("86-60-90", Me(app).BWH);
            // Reopening the editor shows the saved waist. The left button then leaves without
            // saving.
            await app.Run("EditCWHCommand");
            Assert.Equal("60", app.Get("Waistline"));
            await app.Run("Header.LeftButton.ClickCommand");

            // The region code is set on the profile first, and EditAddressCommand saves it. The
            // display then shows the province and city names.
            app.Set("Region.SelectedRegionCode", "330106");
            await app.Run("EditAddressCommand");
            Assert.Equal("浙江省,杭州市", profile.SelectRegionFullNameForDisplay.Value);
            Assert.Equal("330106", Me(app).AreaCode);

            await app.Run("ShowStyleMutiChooserViewModelCommand");
            // Taps the first and third style items. The server keeps them in that order, and the
            // profile joins them with spaces.
            await app.Run("ItemTapCommand", "PagerItems.0");
            await app.Run("ItemTapCommand", "PagerItems.2");
            await app.Run("Header.RightButton.ClickCommand");
            Assert.Equal(new[] { "甜美", "欧美" }, Me(app).Styles);
            Assert.Equal("甜美 欧美", profile.SelectedStylesStr.Value);

            await app.Run("ShowCooperationItemMutiChooserCommand");
            // Selects the first and fifth cooperation items and types the other text. It takes two
            // right-button clicks before the server holds project ids 1 and 99 and that text.
            await app.Run("ItemTapCommand", "PagerItems.0");
            await app.Run("ItemTapCommand", "PagerItems.4");
            app.Set("Text", "写真");
            await app.Run("Header.RightButton.ClickCommand");
            await app.Run("Header.RightButton.ClickCommand");
            Assert.Equal(new[] { 1, 99 }, Me(app).Projects);
            Assert.Equal("写真", Me(app).OtherProject);
            Assert.Equal(2, profile.SelectedCooperationItems.Value.Count);
        }

        [Fact]
        public async Task PriceEditorOpensWithTheSavedPrice()
        {
            await using var app = await TestApp.SignIn("13900000002");
            // Gives user 1003 project 1 on the server before the profile opens, so the profile has
            // a first cooperation item with a price to edit.
            app.Server.Store.UserById(1003).Projects.Add(1);
            await app.Run("TabMine.Header.RightButton.ClickCommand");
            await app.Run("ShowProfileCommand");
            await Edit(app, "SelectedCooperationItems.0.ClickCommand", "300");
            // The price is stored as a quote keyed by the project id.
            Assert.Equal(300, app.Server.Store.UserById(1003).Quotes[1]);
            await app.Run("SelectedCooperationItems.0.ClickCommand");
            Assert.Equal("300", app.Get("Text"));
        }

        [Fact]
        public async Task BindAndUnbindSocialAccounts()
        {
            await using var app = await AtSettings();
            await app.Run("ShowAccountBundleCommand");
            // Each queued answer is the account id that the following bind command stores.
            HostConsole.Answer("wb-1");
            await app.Run("WeiboBundleCommand");
            HostConsole.Answer("qq-1");
            await app.Run("QQBundleCommand");
            Assert.Equal((true, true), ((bool)app.Get("HasWeiboBundled"), (bool)app.Get("HasQQBundled")));
            Assert.Equal("wb-1", Me(app).Bindings["weibo"]);

            // Tapping a bound account asks for confirmation. "n" keeps Weibo bound, and "y"
            // unbinds it and leaves only QQ on the server.
            HostConsole.Answer("n");
            await app.Run("WeiboBundleCommand");
            Assert.True((bool)app.Get("HasWeiboBundled"));
            HostConsole.Answer("y");
            await app.Run("WeiboBundleCommand");
            Assert.False((bool)app.Get("HasWeiboBundled"));
            Assert.Equal(new[] { "qq" }, Me(app).Bindings.Keys);
        }

        [Fact]
        public async Task PushSwitchesAreSavedOnTheServer()
        {
            await using var app = await AtSettings();
            // Changed on the server before the screen opens, so the switches must show the
            // server's values, not defaults.
            Me(app).NoticeFocusDynamic = false;
            await app.Run("ShowPushSettingCommand");
            Assert.Equal((true, false), ((bool)app.Get("ActivityPushEnabled"), (bool)app.Get("FocusPushEnabled")));
            app.Set("ActivityPushEnabled", "false");
            app.Set("FocusPushEnabled", "true");
            // The switches save with no command of their own, so Idle waits for that background
            // save before the store is read.
            await app.Host.Idle();
            Assert.Equal((false, true), (Me(app).NoticeNewActivity, Me(app).NoticeFocusDynamic));
        }

        [Fact]
        public async Task AboutOpensTheAgreementWithoutShareAndSendsFeedback()
        {
            await using var app = await AtSettings();
            await app.Run("ShowAboutPrivarelCommand");
            await app.Run("AgreementCommand");
            Assert.IsType<WebViewModel>(app.Current);
            // The agreement page must not show the glyph checked here on its right header button.
            Assert.NotEqual("\uE634", app.Get("Header.RightButton.Text"));
            await app.Run("Header.LeftButton.ClickCommand");

            // Submitting empty feedback shows the prompt toast and stays. Submitting with content
            // shows success, stores the message once, and returns to About.
            await app.Run("CaoCommand");
            await app.Run("SubmitCommand");
            Assert.Contains("[toast] 请输入您的建议", HostConsole.Shown);
            app.Set("Content", "很好用");
            await app.Run("SubmitCommand");
            Assert.Contains("[toast] 提交成功", HostConsole.Shown);
            Assert.Equal("很好用", Me(app).Feedback.Single().Message);
            Assert.IsType<AboutViewModel>(app.Current);
        }
    }
}
