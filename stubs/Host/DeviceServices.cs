// Stand-ins for the phone's own services (PrivaRel.Droid Services and the MvvmCross/Cheesebaron plugins): app info,
// status-bar tips, clipboard, files, hashing, connectivity, device info, the picture chooser, the card
// scanner and the sqlite connection factory, on this machine's console and file system.
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using Cheesebaron.MvxPlugins.Connectivity;
using Cheesebaron.MvxPlugins.DeviceInfo;
using MvvmCross.Plugins.PictureChooser;
using MvvmCross.Plugins.Sqlite;
using PrivaRel.Core.Models;
using PrivaRel.Core.Services;

namespace PrivaRel.Host
{
    public class HostAppService : IAppService
    {
        public string Version => "2.0.0";

        public string DeviceToken => "host-device-token";

        public void OpenUri(string uri) => HostConsole.Print("[open] " + uri);

        public void SendSms(string phone, string content) => HostConsole.Print("[sms to " + phone + "] " + content);

        /// <summary>As the phone's AppService: asks the server, and offers a newer version.</summary>
        public async Task<bool> CheckUpdate()
        {
            var result = await MvvmCross.Platform.Mvx.Resolve<IApiService>().Common_CheckUpdate(new Cynovio.YanZhi.AppModel.UpdateRequest { TargetPlatform = Cynovio.YanZhi.AppModel.EnumPlatform.Android });
            if (!result.Success || result.Obj == null || PrivaRel.Core.ExtTools.CompareVersion(result.Obj.VersionCode, Version) <= 0)
                return false;
            MvvmCross.Platform.Mvx.Resolve<ITempService>().ConfirmUpdate(new ConfirmUpdateConfig
            {
                Title = "发现新版本",
                Message = result.Obj.UpdateLog,
                MessageSpan = $"新版本({result.Obj.VersionCode})",
                OnConfirm = ok => { if (ok) OpenUri(result.Obj.DownUrl); }
            });
            return true;
        }

        public Task<bool> CheckUpdateByPeriod() => Task.FromResult(false);
    }

    public class HostTempService : ITempService
    {
        public void StatusBarTip(string message) => HostConsole.Print("[tip] " + message);

        public void AlertUpdate(AlertUpdateConfig config) => HostConsole.Print("[update] " + config.Title + " " + config.MessageSpan + " " + config.Message);

        public async void ConfirmUpdate(ConfirmUpdateConfig config)
        {
            var answer = await HostConsole.Ask(config.Title + " " + config.MessageSpan + " " + config.Message + " (y/n)");
            config.OnConfirm?.Invoke(answer?.Trim().ToLower() == "y");
        }

        public void ProductFromClipboard(ProductModel product, Action<bool> onResult) => onResult(false);

        /// <summary>On a phone the media picker opens (ImportMediaService), then MainView's ToEditVideo; here the person types the picked files.</summary>
        public async void PublishVideoArticle()
        {
            var video = await HostImportMedia.Video();
            if (video == null)
                return;
            Presenter.Instance.Show<PrivaRel.Core.ViewModels.Shoot.Video.EditViewModel>(new { });
            HostImportMedia.VideoExtras(Presenter.Instance.Current, video);
        }

        public async void PublishContentArticle()
        {
            var urls = await HostImportMedia.Images();
            if (urls != null)
                Presenter.Instance.Show<PrivaRel.Core.ViewModels.Shoot.Image.EditViewModel>(new { urls = urls });
        }
    }

    public class HostClipboard : IClipboard
    {
        private string _text;

        public void SetText(string content) => _text = content;

        public string GetText() => _text;
    }

    public class HostFileService : AbstractFileService
    {
        private readonly string _folder;

        public HostFileService(string folder)
        {
            _folder = folder;
        }

        public override void Load(string localPath, Action<Stream> callback) => callback(File.Exists(localPath) ? File.OpenRead(localPath) : null);

        public override bool Exists(string localPath) => !string.IsNullOrEmpty(localPath) && File.Exists(localPath);

        public override void SaveImage(byte[] buffer, Action<bool> callback)
        {
            var path = Path.Combine(_folder, "picture", DateTime.Now.Ticks + ".jpg");
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllBytes(path, buffer);
            HostConsole.Print("[saved] " + path);
            callback(true);
        }

        /// <summary>Keeps the picture's address in the cache and answers its path: a console shows no picture.</summary>
        public override string SaveImageToCache(string fileName, string imageUrl)
        {
            var path = Path.Combine(_folder, "picture", fileName);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, imageUrl);
            return path;
        }
    }

    public class HostSecurityService : ISecurityService
    {
        public string MD5(string value) => Convert.ToHexString(System.Security.Cryptography.MD5.HashData(Encoding.UTF8.GetBytes(value))).ToLower();

        public string SHA1(string value) => Convert.ToHexString(System.Security.Cryptography.SHA1.HashData(Encoding.ASCII.GetBytes(value)));
    }

    public class HostConnectivity : BaseConnectivity
    {
        public HostConnectivity()
        {
            // The connection is always reported as up and never changes here, unlike the
            // Cheesebaron connectivity plugin, which follows the device's actual network state.
            IsConnected = true;
        }
    }

    /// <summary>An Android phone.</summary>
    public class HostDeviceInfo : IDeviceInfo
    {
        /// <summary>
        /// Every value below is fixed or taken from this machine, where the Cheesebaron device-info
        /// plugin reads them from the phone: the type is always Android, the firmware always 7.0
        /// and the language always zh.
        /// </summary>
        public DeviceType DeviceType => DeviceType.Android;
        public string DeviceId => "host-" + Environment.MachineName;
        public string FirmwareVersion => "7.0";
        public string HardwareVersion => "host";
        public bool IsTablet => false;
        public string LanguageCode => "zh";
        public string Manufacturer => "host";
        public string Name => Environment.MachineName;
        public string TimeZone => TimeZoneInfo.Local.Id;
        public double TimeZoneOffset => TimeZoneInfo.Local.BaseUtcOffset.TotalHours;
        public long TotalMemory => GC.GetGCMemoryInfo().TotalAvailableMemoryBytes;
    }

    /// <summary>The gallery and the camera: the person types a file's path; an empty line cancels.</summary>
    public class HostPictureChooser : IMvxPictureChooserTask
    {
        /// <summary>
        /// In all four overloads maxPixelDimension, percentQuality and crop are ignored, and the
        /// file's own bytes are handed on as they are. MvvmCross's picture chooser instead scales
        /// the picture down to maxPixelDimension and re-encodes it at percentQuality.
        /// </summary>
        public void ChoosePictureFromLibrary(int maxPixelDimension, int percentQuality, Action<Stream, string> pictureAvailable, Action assumeCancelled)
            => Choose("picture file", pictureAvailable, assumeCancelled);

        public void TakePicture(int maxPixelDimension, int percentQuality, Action<Stream, string> pictureAvailable, Action assumeCancelled)
            => Choose("photo file", pictureAvailable, assumeCancelled);

        public void ChoosePictureFromLibrary(int maxPixelDimension, int percentQuality, bool crop, Action<Stream, string> pictureAvailable, Action assumeCancelled)
            => Choose("picture file", pictureAvailable, assumeCancelled);

        public void TakePicture(int maxPixelDimension, int percentQuality, bool crop, Action<Stream, string> pictureAvailable, Action assumeCancelled)
            => Choose("photo file", pictureAvailable, assumeCancelled);

        private static async void Choose(string what, Action<Stream, string> pictureAvailable, Action assumeCancelled)
        {
            var path = (await HostConsole.Ask(what))?.Trim();
            if (string.IsNullOrEmpty(path) || !File.Exists(path))
                assumeCancelled();
            else
                pictureAvailable(File.OpenRead(path), path);
        }
    }

    /// <summary>Card.io: the person types the card number that the camera would read; empty cancels.</summary>
    public class HostCardIoService : AbstractCardIoService
    {
        public override async void Scan(Action<string> callback) => callback(await HostConsole.Ask("bank card number"));
    }

    public class HostSqliteConnectionFactory : IMvxSqliteConnectionFactory
    {
        private readonly string _folder;

        public HostSqliteConnectionFactory(string folder)
        {
            _folder = folder;
        }

        public SQLite.Net.SQLiteConnection GetConnection(string databaseName, bool appendPlatformPath = true)
            => new SQLite.Net.SQLiteConnection(appendPlatformPath ? Path.Combine(_folder, databaseName) : databaseName);
    }
}
