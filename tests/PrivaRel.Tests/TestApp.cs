using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using ApiServer;
using MvvmCross.Core.ViewModels;
using PrivaRel.Core;
using PrivaRel.Core.ViewModels;
using PrivaRel.Core.ViewModels.User;
using PrivaRel.Host;
using Xunit;
using OrderIndexViewModel = PrivaRel.Core.ViewModels.Order.IndexViewModel;

// The app keeps its state in static places (IoC, the signed-in user), as on a phone: one app at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PrivaRel.Tests
{
    /// <summary>The app as the host starts it, against the stand-in server in-process, on a new data folder.</summary>
    public sealed class TestApp : IAsyncDisposable
    {
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "privarel-test-" + Guid.NewGuid().ToString("N"));

        public ApiServerHost Server { get; private set; }
        public HostApp Host { get; private set; }
        public IMvxViewModel Current => Host.Presenter.Current;

        public static async Task<TestApp> Start()
        {
            var app = new TestApp { Server = await ApiServerHost.StartAsync() };
            await app.Restart();
            return app;
        }

        /// <summary>Starts the app again on the same data folder, as a person opening it again would.</summary>
        public async Task Restart()
        {
            if (Host != null)
                AppGlobal.User.Clear();
            Host = HostApp.Start(_folder, Server);
            await Host.Idle();
        }

        /// <summary>The app started, past the welcome screen, on the login screen that the Mine tab opens; what it printed before is cleared.</summary>
        public static async Task<TestApp> AtLogin()
        {
            HostConsole.Shown.Clear();
            var app = await Start();
            await app.Run("OpenCommand");
            Assert.False(((MainViewModel)app.Current).CanChange(4));
            await app.Host.Idle();
            Assert.IsType<LoginViewModel>(app.Current);
            return app;
        }

        /// <summary>The app signed in from the Mine tab as a seeded user (password 123456; the test user by default), the Mine tab loaded.</summary>
        public static async Task<TestApp> SignIn(string phone = "13800000000")
        {
            var app = await AtLogin();
            app.Set("Phone", phone);
            app.Set("Pwd", "123456");
            await app.Run("LoginButton.ClickCommand");
            Assert.True(AppGlobal.User.IsAuthenticated);
            Assert.IsType<MainViewModel>(app.Current);
            await app.Run("TabMine.RefreshCommand");
            return app;
        }

        /// <summary>The test user's orders (the Mine tab's 我的通告).</summary>
        public static async Task<TestApp> Orders()
        {
            var app = await SignIn();
            await app.Run("TabMine.EnterOrderViewCommand");
            Assert.IsType<OrderIndexViewModel>(app.Current);
            return app;
        }

        /// <summary>The list row path of the order for that activity.</summary>
        public static string Row(TestApp app, long activityId) =>
            "PagerItems." + ((OrderIndexViewModel)app.Current).PagerItems.Value.ToList().FindIndex(r => r.ActivityId == activityId);

        /// <summary>The back key.</summary>
        public static async Task Back(TestApp app)
        {
            app.Host.Presenter.ChangePresentation(new MvxClosePresentationHint(app.Current));
            await app.Host.Idle();
        }

        /// <summary>A picture file for the picture chooser to hand over.</summary>
        public static string Picture()
        {
            var path = Path.Combine(Path.GetTempPath(), "privarel-picture.jpg");
            File.WriteAllBytes(path, new byte[] { 0xFF, 0xD8, 0xFF, 0xD9 });
            return path;
        }

        /// <summary>What the app printed since the sign-in, or since the mark (a copy: background tasks print too).</summary>
        public static string[] Shown(int mark = 0) => HostConsole.Shown.ToArray().Skip(mark).ToArray();

        public void Set(string path, string text) => Host.Set(path, text);
        public Task Run(string path, string text = null) => Host.Run(path, text);
        public object Get(string path) => Host.Get(path);

        public async ValueTask DisposeAsync()
        {
            if (Host != null && AppGlobal.User.IsAuthenticated)
                AppGlobal.User.Clear();
            await Server.DisposeAsync();
            try { Directory.Delete(_folder, true); } catch (IOException) { }
        }
    }
}
