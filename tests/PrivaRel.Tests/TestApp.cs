using System;
using System.IO;
using System.Threading.Tasks;
using ApiServer;
using MvvmCross.Core.ViewModels;
using PrivaRel.Core;
using PrivaRel.Host;
using Xunit;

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
