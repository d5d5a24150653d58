/*
 * Drives the app through sign-up, password and phone-only sign-in, Weibo binding and password
 * reset, each test starting on the login screen from AtLogin and disposing the app when done.
 * Every step goes through Set and Run on view-model paths, and each outcome is checked three ways:
 * the current view model, the toast lines collected in HostConsole.Shown, and the server's Store.
 * Replies to prompts are given through HostConsole.Answer before the command that asks for them,
 * in the order the prompts appear. SendCode takes the verification code from the store, because
 * the app never shows it.
 */
using System.Linq;
using System.Threading.Tasks;
using Cynovio.YanZhi.AppModel;
using PrivaRel.Core;
using PrivaRel.Core.ViewModels;
using PrivaRel.Core.ViewModels.User;
using PrivaRel.Host;
using Xunit;
using static PrivaRel.Tests.TestApp;

namespace PrivaRel.Tests
{
    /// <summary>User jobs: sign-up, sign-in and onboarding, from the login page that the Mine tab opens.</summary>
    public class UserJobsTests
    {
        /// <summary>Taps "get code" and returns the code the server sent (the 60 s countdown that follows is not waited for).</summary>
        internal static async Task<string> SendCode(TestApp app, string phone, EnumCodeType type)
        {
            // The command below is not awaited, so the server may be writing Codes while this loop
            // reads it; each read takes the lock on the store object.
            var store = app.Server.Store;
            // The task is discarded so polling starts while the request is in flight; awaiting it
            // would also wait out the countdown.
            _ = app.Run("GetAuthCodeCommand");
            // 500 tries with a 20 ms pause give up after about 10 s.
            for (var i = 0; i < 500; i++)
            {
                // Codes is keyed by phone and code type, so a code sent for another purpose to the
                // same phone does not match.
                lock (store)
                    if (store.Codes.TryGetValue((phone, type), out var sent))
                        return sent.Code;
                await Task.Delay(20);
            }
            // Reached when no code appeared in time, for instance when the app refused the phone
            // before sending.
            throw new Xunit.Sdk.XunitException("no code sent to " + phone);
        }

        /// <summary>
        /// Expected stored passwords are built with the app's own MD5, so they match the form the
        /// store keeps.
        /// </summary>
        static string Md5(string s) => new HostSecurityService().MD5(s);

        [Fact]
        public async Task RegisterCompleteTheProfileAndFollowAll()
        {
            // AtLogin clears the printed lines first, so Assert.Contains on HostConsole.Shown sees
            // only this test's output.
            await using var app = await AtLogin();
            await app.Run("RegisterCommand");
            app.Set("Phone", "13912345678");
            // SendCode runs GetAuthCodeCommand with the phone already set, so Phone must be
            // assigned before this call.
            app.Set("AuthCode", await SendCode(app, "13912345678", EnumCodeType._1_Regist));
            app.Set("NewPwd", "abc123");
            // Lets work started by the field changes finish, so the click acts on the settled
            // page.
            await app.Host.Idle();
            await app.Run("SubmitButton.ClickCommand");
            Assert.Contains("[toast] 注册成功", HostConsole.Shown);
            var user = app.Server.Store.UserByPhone("13912345678");
            // Registering also signs the new user in: the app's user id equals the store's new
            // record.
            Assert.Equal(user.Id, AppGlobal.User.UserId);

            var profile = Assert.IsType<ProfileViewModel>(app.Current);
            // Both answers are given before the command: "1" for the first prompt, then the file
            // from Picture for the chooser.
            HostConsole.Answer("1");
            HostConsole.Answer(Picture());
            await app.Run("EditAvatarCommand");
            app.Set("NickName", "小新");
            // Four styles are tapped, yet only three end up current, so the page keeps the
            // selection at three.
            for (var i = 0; i < 4; i++)
                await app.Run("StyleItemTapCommand", "Styles." + i);
            Assert.Equal(3, profile.Styles.Value.Count(x => x.IsCurrent));
            Assert.True(profile.SubmitButton.Enabled.Value);
            await app.Run("SubmitButton.ClickCommand");
            Assert.Equal(new[] { "甜美", "日系", "欧美" }, user.Styles);
            Assert.Equal(profile.Avatar.Value, user.Avatar);
            Assert.Equal("小新", user.NickName);

            var focus = Assert.IsType<FocusViewModel>(app.Current);
            // The first tap follows the first listed user; the store records a (follower,
            // followed) pair.
            await app.Run("PagerItems.0.ItemFocusCommand");
            Assert.Contains((user.Id, focus.PagerItems.Value[0].UserId), app.Server.Store.Follows);
            // "y" answers the confirmation shown before unfollowing; the second tap then clears
            // the relation.
            HostConsole.Answer("y");
            await app.Run("PagerItems.0.ItemFocusCommand");
            Assert.Equal(EnumRelationState.NONE, focus.PagerItems.Value[0].RelationState.Value);
            await app.Run("FocusAllButton.ClickCommand");
            // Follow-all leaves every listed user followed by the new user and returns to the main
            // page.
            Assert.Equal(focus.PagerItems.Value.Count, app.Server.Store.Follows.Count(f => f.From == user.Id));
            Assert.IsType<MainViewModel>(app.Current);
        }

        [Fact]
        public async Task RegisterRejectsABadPhoneAWrongCodeAndATakenPhone()
        {
            await using var app = await AtLogin();
            await app.Run("RegisterCommand");
            app.Set("Phone", "1391234");
            // A seven-digit phone is refused before any code request, with a toast.
            await app.Run("GetAuthCodeCommand");
            Assert.Contains("[toast] 手机号输入不正确", HostConsole.Shown);

            app.Set("Phone", "13912345678");
            var code = await SendCode(app, "13912345678", EnumCodeType._1_Regist);
            // Picks a six-digit code that surely differs from the real one: 111111 if the sent
            // code is 000000, else 000000.
            app.Set("AuthCode", code == "000000" ? "111111" : "000000");
            app.Set("NewPwd", "abc123");
            await app.Host.Idle();
            await app.Run("SubmitButton.ClickCommand");
            Assert.Contains("[toast] 验证码错误或已过期", HostConsole.Shown);

            // Only the phone changes; code and password stay, and the server refuses the seeded
            // phone as taken.
            app.Set("Phone", "13800000000");
            await app.Run("SubmitButton.ClickCommand");
            Assert.Contains("[toast] 该手机号码已注册", HostConsole.Shown);
            // Every failure above leaves the register page open and nobody signed in.
            Assert.IsType<RegisterViewModel>(app.Current);
            Assert.False(AppGlobal.User.IsAuthenticated);
        }

        [Fact]
        public async Task LogInWithPasswordThenResumeAtTheNextStart()
        {
            await using var app = await AtLogin();
            app.Set("Phone", "13800000000");
            app.Set("Pwd", "654321");
            await app.Run("LoginButton.ClickCommand");
            Assert.Contains("[toast] 手机号码或密码错误", HostConsole.Shown);
            // After a wrong password the button is enabled again, so the user can retry.
            Assert.True(((LoginViewModel)app.Current).LoginButton.Enabled.Value);

            app.Set("Pwd", "123456");
            await app.Run("LoginButton.ClickCommand");
            Assert.IsType<MainViewModel>(app.Current);
            Assert.Equal(1001, AppGlobal.User.UserId);

            // Restart clears the in-memory user but keeps the data folder, so the app comes back
            // on the main page as user 1001.
            await app.Restart();
            Assert.IsType<MainViewModel>(app.Current);
            Assert.Equal(1001, AppGlobal.User.UserId);
        }

        [Fact]
        public async Task NoPasswordModeSignsInByPhone()
        {
            await using var app = await AtLogin();
            // Setting the mode shows a toast; in it, sign-in checks only that the phone is
            // registered, refusing 13700000000.
            app.Set("NoPwdMode", "true");
            Assert.Contains("[toast] 开发者模式已开启", HostConsole.Shown);
            app.Set("Phone", "13700000000");
            app.Set("Pwd", "123456");
            await app.Run("LoginButton.ClickCommand");
            Assert.Contains("[toast] 该手机号码尚未注册", HostConsole.Shown);

            // The password stays 123456, yet the seeded user 1003 is signed in by phone alone.
            app.Set("Phone", "13900000002");
            await app.Run("LoginButton.ClickCommand");
            Assert.IsType<MainViewModel>(app.Current);
            Assert.Equal(1003, AppGlobal.User.UserId);
        }

        [Fact]
        public async Task WeiboSignInBindsThePhoneOnFirstUseThenSignsInDirectly()
        {
            await using var app = await AtLogin();
            // "wb-1" answers the Weibo prompt and becomes the bound id.
            HostConsole.Answer("wb-1");
            await app.Run("WeiboLoginCommand");
            // An unbound Weibo id opens the register page retitled for binding a phone.
            Assert.IsType<RegisterViewModel>(app.Current);
            Assert.Equal("绑定手机", app.Get("Header.Title"));
            app.Set("Phone", "13800000000");
            // Binding asks for a code of the registration type.
            app.Set("AuthCode", await SendCode(app, "13800000000", EnumCodeType._1_Regist));
            app.Set("NewPwd", "abc123");
            await app.Host.Idle();
            await app.Run("SubmitButton.ClickCommand");
            Assert.Contains("[toast] 绑定成功", HostConsole.Shown);
            Assert.IsType<ProfileViewModel>(app.Current);
            // Binding an existing phone attaches the Weibo id to that user, 1001, and replaces its
            // password with the one entered.
            var user = app.Server.Store.UserById(1001);
            Assert.Equal("wb-1", user.Bindings["weibo"]);
            Assert.Equal(Md5("abc123"), user.Password);

            // Signs out in memory only; as in AtLogin, asking the main view model for tab 4 while
            // signed out brings up the login page once the app is idle.
            AppGlobal.User.Clear();
            app.Host.Presenter.Stack.OfType<MainViewModel>().Single().CanChange(4);
            await app.Host.Idle();
            HostConsole.Answer("wb-1");
            await app.Run("WeiboLoginCommand");
            // The second Weibo sign-in skips binding, since the id now maps to user 1001.
            Assert.IsNotType<LoginViewModel>(app.Current);
            Assert.Equal(1001, AppGlobal.User.UserId);
        }

        [Fact]
        public async Task ResetAForgottenPasswordAndSignIn()
        {
            await using var app = await AtLogin();
            await app.Run("ForgotPwdCommand");
            app.Set("Phone", "13700000000");
            // A reset code is refused for an unregistered phone.
            await app.Run("GetAuthCodeCommand");
            Assert.Contains("[toast] 该手机号码尚未注册", HostConsole.Shown);

            app.Set("Phone", "13800000000");
            // Reset uses the ForgotPwd code type, so a registration code would not be found.
            app.Set("AuthCode", await SendCode(app, "13800000000", EnumCodeType.ForgotPwd));
            app.Set("NewPwd", "999999");
            await app.Host.Idle();
            await app.Run("SubmitButton.ClickCommand");
            Assert.Contains("[toast] 设置密码成功", HostConsole.Shown);
            // The reset stores the new password's hash and signs the user in on the main page.
            Assert.Equal(Md5("999999"), app.Server.Store.UserById(1001).Password);
            Assert.Equal(1001, AppGlobal.User.UserId);
            Assert.IsType<MainViewModel>(app.Current);
        }
    }
}
