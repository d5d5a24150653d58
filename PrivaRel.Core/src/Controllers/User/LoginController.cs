/*
 * Drives the login screen by filling the view model's header, button states and commands,
 * prefilling the last saved account and running one of three login paths. Password login and
 * no-password mode each call the API, put the login button back on failure, and otherwise pass the
 * user ID, token and secret to DoLoginService before closing. Third-party login runs inside the
 * Umeng OAuth callback: it maps the returned profile dictionary into openid, avatar and nickname
 * by device platform, then logs in by openid or opens registration. The login button's text and
 * enabled flag are the state the password paths set and restore.
 */
using PrivaRel.Core.Messages;
using PrivaRel.Core.Models;
using PrivaRel.Core.Services;
using PrivaRel.Core.ViewModels.User;
using MvvmCross.Core.ViewModels;
using MvvmCross.Platform;
using Newtonsoft.Json;
using Cynovio.YanZhi.AppModel;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace PrivaRel.Core.Controllers.User
{
    public class LoginController : BaseController<LoginViewModel>
    {
        private IBugtagsService _BugtagsService;
        private ILoginLogService _LoginLogService;
        private ISecurityService _SecurityService;
        private IUmengSocialService _UmengShare;
        private IUmengAnalyticsService _UmengAnalytics;

        public LoginController(ILoginLogService loginLogService
            , IBugtagsService bugtagsService, IAppService appService
            , ISecurityService securityService
            , IUmengSocialService umengShare
            , IUmengAnalyticsService umengAnalytics
            )
        {
            _BugtagsService = bugtagsService;
            _LoginLogService = loginLogService;
            _SecurityService = securityService;
            _UmengShare = umengShare;
            _UmengAnalytics = umengAnalytics;
        }

        /// <summary>
        /// All commands and header bindings are assigned before the base initializer runs; the back
        /// button publishes a UserLoginedMessage carrying false and then closes the screen.
        /// </summary>
        protected override async Task OnControllerInitialize()
        {
            ViewModel.Header.Title.Value = "登录";
            ViewModel.Header.LeftButton.Text.Value = "\uE663";
            ViewModel.Header.LeftButton.ClickCommand = new MvxCommand(() =>
            {
                Messenger.Publish(new UserLoginedMessage(this, false));
                Close();
            });

            // On iOS the WeChat button is enabled only when the WeChat client is installed; on
            // other device types it starts enabled, and OnThirdLogin checks the installation again
            // when tapped.
            ViewModel.WeixinLoginEnabled.Value = DeviceInfo.DeviceType == Cheesebaron.MvxPlugins.DeviceInfo.DeviceType.iOS
                ? _UmengShare.IsClientInstalled(SharePlatformType.WechatSession) : true;
            ViewModel.WeiboLoginEnabled.Value = true;
            ViewModel.QQLoginEnabled.Value = true;

            ViewModel.LoginButton.ClickCommand = new MvxAsyncCommand(OnLogin);
            ViewModel.ForgotPwdCommand = new MvxCommand(() => ShowViewModel<ForgotPwdViewModel>());
            ViewModel.RegisterCommand = new MvxCommand(() => ShowViewModel<RegisterViewModel>());
            ViewModel.QQLoginCommand = new MvxCommand(() => OnThirdLogin(SharePlatformType.QQ));
            ViewModel.WeiboLoginCommand = new MvxCommand(() => OnThirdLogin(SharePlatformType.Sina));
            ViewModel.WeixinLoginCommand = new MvxCommand(() => OnThirdLogin(SharePlatformType.WechatSession));

            // The toast fires only when the mode switches on; switching it off shows nothing.
            ViewModel.NoPwdMode.Changed += (sender, e) =>
            {
                if (ViewModel.NoPwdMode.Value)
                {
                    Dialog.Toast("开发者模式已开启");
                }
            };

            await base.OnControllerInitialize();
        }

        protected override async Task OnDataLoad()
        {
            var last = _LoginLogService.GetLastOne();
            // With no saved login the method returns here, so base.OnDataLoad is not reached in
            // that case.
            if (last == null) return;

            ViewModel.Avatar.Value = last.Avatar;
            ViewModel.Phone.Value = last.LoginName;
            // The saved password is decrypted back into the field, so a later OnLogin hashes this
            // plain value like freshly typed input.
            ViewModel.Pwd.Value = last.Password.Decrypt();

            await base.OnDataLoad();
        }

        protected async Task OnLogin()
        {
            // No-password mode takes precedence and skips view model validation entirely.
            if (ViewModel.NoPwdMode.Value)
            {
                await OnLoginNoPwd();
                return;
            }

            if (!ValidateViewModelWithToastErrorMessage()) return;

            // The button is disabled for the duration of the request so repeated taps cannot start
            // a second login; every failure branch restores the text and re-enables it.
            ViewModel.LoginButton.Text.Value = "登录中...";
            ViewModel.LoginButton.Enabled.Value = false;

            // Only the MD5 of the entered password is sent, with account type PrivaRel, while
            // DoLogin below receives the plain password from the field.
            var result = await Api.User_Login(new LoginRequest()
            {
                Account = ViewModel.Phone.Value,
                Password = _SecurityService.MD5(ViewModel.Pwd.Value),
                AccountType = EnumAccountType.PrivaRel
            });

            if (CanGetDataFromResultBaseWithToastErrorMessage(result) == false)
            {
                ViewModel.LoginButton.Text.Value = "登 录";
                ViewModel.LoginButton.Enabled.Value = true;
                return;
            }

            await new DoLoginService().DoLogin(result.Obj.UserID, ViewModel.Phone.Value,
                ViewModel.Pwd.Value, result.Obj.Token, result.Obj.Secret);

            Close();
        }

        protected async Task OnLoginNoPwd()
        {
            ViewModel.LoginButton.Text.Value = "免密登录中...";
            ViewModel.LoginButton.Enabled.Value = false;

            // Phone and password go out unhashed as Item1 and Item2 of the request.
            var result = await Api.User_LoginForPrivate(new IdRequest<string, string>
            {
                Item1 = ViewModel.Phone.Value,
                Item2 = ViewModel.Pwd.Value
            });


            if (CanGetDataFromResultBaseWithToastErrorMessage(result) == false)
            {
                ViewModel.LoginButton.Text.Value = "登 录";
                ViewModel.LoginButton.Enabled.Value = true;
                return;
            }

            await new DoLoginService().DoLogin(result.Obj.UserID, ViewModel.Phone.Value,
                ViewModel.Pwd.Value, result.Obj.Token, result.Obj.Secret);

            Close();
        }

        protected void OnThirdLogin(SharePlatformType type)
        {
            // WeChat installation is checked on every device type here, not only on iOS.
            if (type == SharePlatformType.WechatSession && !_UmengShare.IsClientInstalled(SharePlatformType.WechatSession))
            {
                Dialog.Toast("您没有安装微信");
                return;
            }

            // The callback runs after the OAuth step finishes; a null or empty dictionary makes it
            // return without any message to the user.
            _UmengShare.OAuth(type, async dic =>
            {
                if (dic == null || !dic.Any())
                {
                    return;
                }

                string openid, avatar, nickname;
                // Can throw for an unsupported device type or a missing profile key, inside the
                // async callback rather than in this method.
                ResolveThirdUserProfile(type, dic, out openid, out avatar, out nickname);

                var login = await Api.User_Login(new LoginRequest()
                {
                    Account = openid,
                    AccountType = ToAccountType(type)
                });

                if (!CanGetDataFromResultBase(login, false))
                {
                    if (login.Code == ResultCode.ErrorAccessToken) // is not bind, turn to register
                    {
                        // The register screen receives the account type, openid, avatar and
                        // nickname as one anonymous parameter object, so it can prefill a new
                        // account for this third-party identity.
                        ShowViewModel<RegisterViewModel>(new { type = ToAccountType(type), openid, avatar, nickname });
                    }
                    else
                    {
                        // Any other failure code just shows the server's message and stays on the
                        // login screen.
                        Dialog.Toast(login.Message);
                    }
                    
                    return;
                }

                await new DoLoginService().DoLogin(login.Obj.UserID, ViewModel.Phone.Value,
                    ViewModel.Pwd.Value, login.Obj.Token, login.Obj.Secret);

                Close();
            });
        }

        /// <summary>
        /// Only QQ, Sina and WechatSession are mapped, for example Sina becomes Weibo; any other
        /// platform throws ArgumentException, which also covers both the login request and the
        /// register parameters above.
        /// </summary>
        private EnumAccountType ToAccountType(SharePlatformType type)
        {
            if (type == SharePlatformType.QQ) return EnumAccountType.QQ;
            if (type == SharePlatformType.Sina) return EnumAccountType.Weibo;
            if (type == SharePlatformType.WechatSession) return EnumAccountType.Weixin;

            throw new ArgumentException("参数错误");
        }

        /// <summary>
        /// Picks the key layout by device type, since each SDK returns differently named fields; a
        /// device that is neither iOS nor Android throws NotImplementedException.
        /// </summary>
        private void ResolveThirdUserProfile(SharePlatformType type, IDictionary<string, string> dic
            , out string openid, out string avatar, out string nickname)
        {
            if (DeviceInfo.DeviceType == Cheesebaron.MvxPlugins.DeviceInfo.DeviceType.iOS)
            {
                ResolveiOSUserInfo(type, dic, out openid, out avatar, out nickname);
            }
            else if (DeviceInfo.DeviceType == Cheesebaron.MvxPlugins.DeviceInfo.DeviceType.Android)
            {
                ResolveAndroidUserInfo(type, dic, out openid, out avatar, out nickname);
            }
            else
            {
                throw new NotImplementedException(string.Format("不支持该平台 {0}", DeviceInfo.DeviceType));
            }
        }

        /// <summary>
        /// Keys are read with the indexer, so a missing key throws KeyNotFoundException instead of
        /// yielding null.
        /// </summary>
        private void ResolveAndroidUserInfo(SharePlatformType type, IDictionary<string, string> dic
            , out string openid, out string avatar, out string nickname)
        {
            switch (type)
            {
                case SharePlatformType.WechatSession:
                    openid = dic["openid"];
                    avatar = dic["headimgurl"];
                    nickname = dic["nickname"];
                    break;
                case SharePlatformType.QQ:
                    openid = dic["openid"];
                    avatar = dic["profile_image_url"];
                    nickname = dic["screen_name"];
                    break;
                case SharePlatformType.Sina:
                    // For Weibo the profile arrives as JSON text under "result" and is
                    // deserialized for avatar_hd and name, while the openid comes from the
                    // separate "uid" key.
                    var weibo = JsonConvert.DeserializeObject<WeiboUserProfile>(dic["result"]);
                    openid = dic["uid"];
                    avatar = weibo.avatar_hd;
                    nickname = weibo.name;
                    break;
                default:
                    throw new ArgumentException("不支持该平台");
            }
        }

        /// <summary>
        /// On iOS every platform provides "iconurl" for the avatar; only Sina uses "uid" as its id,
        /// the others use "openid".
        /// </summary>
        private void ResolveiOSUserInfo(SharePlatformType type, IDictionary<string, string> dic
            , out string openid, out string avatar, out string nickname)
        {
            switch (type)
            {
                case SharePlatformType.WechatSession:
                    openid = dic["openid"];
                    avatar = dic["iconurl"];
                    nickname = TryGetName(dic);
                    break;
                case SharePlatformType.QQ:
                    openid = dic["openid"];
                    avatar = dic["iconurl"];
                    nickname = TryGetName(dic);
                    break;
                case SharePlatformType.Sina:
                    openid = dic["uid"];
                    avatar = dic["iconurl"];
                    nickname = TryGetName(dic);
                    break;
                default:
                    throw new ArgumentException("不支持该平台");
            }
        }

        /// <summary>
        /// Checks "nickname" first, then "name": a dictionary holding both returns the "nickname"
        /// value, and one holding neither returns the fallback string, so the nickname is never
        /// null.
        /// </summary>
        private string TryGetName(IDictionary<string, string> dic)
        {
            if(dic.ContainsKey("nickname"))
            {
                return dic["nickname"];
            }

            if(dic.ContainsKey("name"))
            {
                return dic["name"];
            }

            return "未知"; // 默认值
        }


    }
}
