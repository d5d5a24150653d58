/*
 * Finishes a sign-in: sets up the global user, starts long polling, refreshes the user context,
 * then reports the user id, saves the login, announces it and starts the IM login.
 */
using PrivaRel.Core;
using PrivaRel.Core.Messages;
using PrivaRel.Core.Models;
using PrivaRel.Core.SignalR;
using MvvmCross.Platform;
using MvvmCross.Plugins.Messenger;
using System.Threading.Tasks;

namespace PrivaRel.Core.Services
{
    public class DoLoginService
    {
        public async Task DoLogin(long userid, string phone, string pwd, string appKey, string appSecret)
        {
            AppGlobal.User.Initialize(userid, appKey, appSecret, new UserContext());
            LongPollingCenter.Start();
            // Awaited, so the steps below run only after the context update.
            await (AppGlobal.User.UserContext as UserContext).Update();

            Mvx.Resolve<IBugtagsService>().SetUserData(userid.ToString(), "userid");
            Mvx.Resolve<IUmengAnalyticsService>().OnProfileSignIn(userid.ToString());
            // A null password is passed on as null, not encrypted.
            Mvx.Resolve<ILoginLogService>().SaveOrUpdate(userid, phone, pwd?.Encrypt());
            Mvx.Resolve<IMvxMessenger>().Publish<UserLoginedMessage>(new UserLoginedMessage(this, true));
            // Not awaited, so DoLogin may return before this login finishes.
            Mvx.Resolve<IOpenIMService>().LoginAsync(userid.ToString(), Mvx.Resolve<ISecurityService>().MD5(userid.ToString())).NoWarning();
        }
    }
}
