// The host's part of the start, as PrivaRel.Droid's Setup does it on a phone: registers the platform services and the
// presenter, creates Core.App, runs Initialize and starts the registered IMvxAppStart.
using System;
using System.Diagnostics;
using System.IO;
using System.Threading.Tasks;
using ApiServer;
using Cheesebaron.MvxPlugins.Connectivity;
using Cheesebaron.MvxPlugins.DeviceInfo;
using Cynovio.MvvmCross.Plugin.Dialogs;
using MvvmCross.Core.ViewModels;
using MvvmCross.Core.Views;
using MvvmCross.Platform;
using MvvmCross.Plugins.Messenger;
using MvvmCross.Plugins.PictureChooser;
using MvvmCross.Plugins.Sqlite;
using PrivaRel.Core.Services;

namespace PrivaRel.Host
{
    public class HostApp
    {
        public Presenter Presenter { get; private set; }
        public HostHttpService Http { get; private set; }

        /// <summary>The app's files (its sqlite database, saved pictures) go to dataFolder; the API to the server.</summary>
        public static HostApp Start(string dataFolder, ApiServerHost server) => Start(dataFolder, server.Port, server.Certificate);

        /// <summary>The same, against a server that runs on its own at 127.0.0.1:port with that certificate.</summary>
        public static HostApp Start(string dataFolder, int serverPort, System.Security.Cryptography.X509Certificates.X509Certificate2 serverCertificate)
        {
            Directory.CreateDirectory(dataFolder);
            var http = new HostHttpService(serverPort, serverCertificate);

            Mvx.RegisterSingleton<IMvxMessenger>(new MvxMessengerHub());
            Mvx.RegisterSingleton<IMvxSqliteConnectionFactory>(new HostSqliteConnectionFactory(dataFolder));
            Mvx.RegisterSingleton<IConnectivity>(new HostConnectivity());
            Mvx.RegisterSingleton<IDeviceInfo>(new HostDeviceInfo());
            Mvx.RegisterSingleton<IMvxPictureChooserTask>(new HostPictureChooser());
            Mvx.RegisterSingleton<IMvxDialogService>(new HostDialogService());
            Mvx.RegisterSingleton<IHttpService>(http);
            Mvx.RegisterSingleton<IFileService>(new HostFileService(dataFolder));
            Mvx.LazyConstructAndRegisterSingleton<IUmengAnalyticsService, HostUmengAnalyticsService>();
            Mvx.LazyConstructAndRegisterSingleton<IBugtagsService, HostBugtagsService>();
            Mvx.LazyConstructAndRegisterSingleton<IAlipayService, HostAlipayService>();
            Mvx.LazyConstructAndRegisterSingleton<IAliTradeService, HostAliTradeService>();
            Mvx.LazyConstructAndRegisterSingleton<IClipboard, HostClipboard>();
            Mvx.LazyConstructAndRegisterSingleton<ISecurityService, HostSecurityService>();
            Mvx.LazyConstructAndRegisterSingleton<IUmengSocialService, HostUmengSocialService>();
            Mvx.LazyConstructAndRegisterSingleton<IQiniuService, HostQiniuService>();
            Mvx.LazyConstructAndRegisterSingleton<IAppService, HostAppService>();
            Mvx.LazyConstructAndRegisterSingleton<ITempService, HostTempService>();
            Mvx.LazyConstructAndRegisterSingleton<IOpenIMService, HostOpenIMService>();
            Mvx.LazyConstructAndRegisterSingleton<ICardIoService, HostCardIoService>();
            Mvx.LazyConstructAndRegisterSingleton<IMeipaiShareService, HostMeipaiShareService>();

            var app = new PrivaRel.Core.App();
            var presenter = new Presenter(app);
            Mvx.RegisterSingleton<IMvxViewDispatcher>(presenter);
            app.Initialize();
            Mvx.Resolve<IMvxAppStart>().Start();
            return new HostApp { Presenter = presenter, Http = http };
        }

        /// <summary>Waits until the screens shown have loaded and no request has been under way for a moment.</summary>
        public async Task Idle(int quietMilliseconds = 150)
        {
            var clock = Stopwatch.StartNew();
            var quiet = Stopwatch.StartNew();
            while (clock.Elapsed < TimeSpan.FromSeconds(60))
            {
                await Presenter.WaitForLoads();
                if (Http.InFlight > 0 || HostConsole.Working > 0)
                    quiet.Restart();
                else if (quiet.ElapsedMilliseconds >= quietMilliseconds)
                    return;
                await Task.Delay(20);
            }
        }

        /// <summary>Sets a field of the view model on screen from typed text.</summary>
        public void Set(string path, string text) => Presenter.Set(Presenter.Current, path, text);

        /// <summary>Runs a command of the view model on screen and waits until the app is quiet.</summary>
        public async Task Run(string path, string text = null)
        {
            await Presenter.Run(Presenter.Current, path, text);
            await Idle();
        }

        /// <summary>A value on screen, by its path.</summary>
        public object Get(string path)
        {
            var value = Presenter.Resolve(Presenter.Current, path);
            return value is MvvmCross.FieldBinding.INotifyChange ? ((MvvmCross.FieldBinding.INotifyChange)value).Value : value;
        }
    }
}
