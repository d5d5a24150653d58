/*
 * Provides the Android side of the app service: the push device token, the installed version name,
 * launching URIs and SMS screens, and the in-app update flow. CheckUpdate asks the API for the
 * latest release, builds prompt text from server wording or built-in defaults, and shows an alert
 * or a confirm dialog when the server version is newer. Accepting either installs an APK already
 * in the public Downloads folder or calls Download, which registers UpdateBroadcastReceiver and
 * queues the file with DownloadManager. The queued id is passed to the receiver through default
 * shared preferences under "downloadId". CheckUpdateByPeriod limits checks to one per twelve hours
 * per instance.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Net;
using Android.OS;
using Cheesebaron.MvxPlugins.DeviceInfo;
using PrivaRel.Core;
using PrivaRel.Core.Services;
using PrivaRel.Droid.Tools;
using MvvmCross.Platform;
using Cynovio.YanZhi.AppModel;
using System;
using System.Threading.Tasks;
using static Cynovio.YanZhi.AppModel.UpdateResponse;

namespace PrivaRel.Droid.Services {
    public class AppService : IAppService {
        /// <summary>
        /// Read on every access from the Agoo registrar using the application context; nothing is
        /// cached here.
        /// </summary>
        public string DeviceToken => Org.Android.Agoo.Client.BaseRegistrar.GetRegistrationId(Android.App.Application.Context);

        /// <summary>
        /// The version name is also what the update logic parses, so a name containing "beta"
        /// switches CheckUpdate into its beta comparison rules.
        /// </summary>
        public string Version { get { return Application.Context.PackageManager.GetPackageInfo(Application.Context.PackageName, PackageInfoFlags.Activities).VersionName; } }

        public void OpenUri(string uri) {
            var intent = new Intent();
            // A "tel:" URI uses ActionCall to place the call directly; every other scheme opens
            // through ActionView.
            intent.SetAction(uri.StartsWith("tel:") ? Intent.ActionCall : Intent.ActionView);
            intent.SetData(Android.Net.Uri.Parse(uri));
            Utils.CurrentTopActivity.StartActivity(intent);
        }

        public void SendSms(string phone, string content) {
            // The "smsto:" scheme plus the "sms_body" extra prefill both the recipient and the
            // message text in the SMS app.
            var smsToUri = Android.Net.Uri.Parse("smsto:" + phone);
            var intent = new Intent(Intent.ActionSendto, smsToUri);
            intent.PutExtra("sms_body", content);
            Utils.CurrentTopActivity.StartActivity(intent);
        }

        /// <summary>
        /// Registered at runtime by Download for download-complete broadcasts; it finds the update
        /// download by the id Download saved in preferences.
        /// </summary>
        [BroadcastReceiver]
        class UpdateBroadcastReceiver : BroadcastReceiver {
            public override void OnReceive(Context context, Intent intent) {
                var shared = Android.Preferences.PreferenceManager.GetDefaultSharedPreferences(Utils.CurrentTopActivity);
                // Defaults to 0 when no id has been stored, in which case the query is unlikely to
                // match any row.
                var downloadId = shared.GetLong("downloadId", 0);

                var query = new DownloadManager.Query().SetFilterById(downloadId);
                var pref = (DownloadManager)Utils.CurrentTopActivity.GetSystemService(Android.Content.Context.DownloadService);
                var cursor = pref.InvokeQuery(query);

                // No matching row means the download is unknown to DownloadManager, and the
                // broadcast is ignored.
                if (cursor.MoveToFirst()) {
                    switch ((DownloadStatus)cursor.GetInt(cursor.GetColumnIndex(DownloadManager.ColumnStatus))) {
                        // On success the downloaded APK is handed to the package installer;
                        // still-running or paused states fall through to the default case.
                        case DownloadStatus.Successful:
                            //app下载成功，打开下载的安装包
                            Utils.OpenFile(pref.GetUriForDownloadedFile(downloadId), "application/vnd.android.package-archive");
                            break;
                        case DownloadStatus.Failed:
                            // app下载失败  
                            shared.Edit().Clear();
                            // A failed download is removed from DownloadManager so a later accept
                            // starts a fresh download.
                            pref.Remove(downloadId);
                            break;
                        default:
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Null until the first periodic check; holds the local time of the last check started
        /// through CheckUpdateByPeriod.
        /// </summary>
        private DateTime? _LastCheckUpdateTime;
        public async Task<bool> CheckUpdate() {
            IApiService api = Mvx.Resolve<IApiService>();
            IDeviceInfo deviceInfo = Mvx.Resolve<IDeviceInfo>();
            ITempService dialogService = Mvx.Resolve<ITempService>();

            // Beta builds ask for beta releases, and tablets are reported as a separate platform
            // so the server can answer per device type.
            var result = await api.Common_CheckUpdate(new UpdateRequest { IsBeta = Version.Contains("beta"), TargetPlatform = deviceInfo.DeviceType == DeviceType.Tablet ? EnumPlatform.Android_Tablet : EnumPlatform.Android });
            // A failed call or empty payload means no prompt and a false result.
            if (!result.Success || result.Obj == null) {
                return false;
            }
            // Each prompt field falls back to a built-in default when the server sends nothing, an
            // empty string or only whitespace.
            var title = string.IsNullOrWhiteSpace(result.Obj.PromptConfig?.Title) ? "发现新版本" : result.Obj.PromptConfig?.Title;
            var okText = string.IsNullOrWhiteSpace(result.Obj.PromptConfig?.OkText) ? "更新" : result.Obj.PromptConfig?.OkText;
            var cancelText = string.IsNullOrWhiteSpace(result.Obj.PromptConfig?.CancelText) ? "取消" : result.Obj.PromptConfig?.CancelText;
            var fileName = $"美女时钟_{result.Obj.VersionCode}.apk";
            // The APK name includes the server version, so a file already present in Downloads is
            // taken to be that exact release.
            var file = Android.OS.Environment.GetExternalStoragePublicDirectory(Android.OS.Environment.DirectoryDownloads + "/" + fileName);
            // Template placeholders are replaced in order; the last one says either that the
            // release is already downloaded or gives its size.
            var message = (string.IsNullOrWhiteSpace(result.Obj.PromptConfig?.Message) ? "最新版本:[version/]\n更新内容:\n[notes/]\n\n[isdownloaded/]\n" : result.Obj.PromptConfig?.Message)
                .Replace("[version/]", result.Obj.VersionCode)
                .Replace("[notes/]", result.Obj.UpdateLog)
                .Replace("[isdownloaded/]", file.Exists() ? "最新版本已下载, 是否安装?" : "新版本大小:" + result.Obj.TargetSize);

            // Shared by both dialog kinds: a decline does nothing, an existing file installs at
            // once, otherwise the download starts.
            Action<bool> onOk = isOK => {
                if (!isOK) {
                    return;
                }

                if (file.Exists()) {
                    Tools.Utils.OpenFile(Android.Net.Uri.FromFile(file), "application/vnd.android.package-archive");
                    return;
                }

                Download(result.Obj.DownUrl, fileName);
            };

            // Beta-to-beta path: "-beta" becomes "." on both sides, so server "2.1-beta3" against
            // installed "2.1-beta2" compares "2.1.3" with "2.1.2", and a positive result counts as
            // newer.
            if (result.Obj.VersionCode.Contains("beta") && Version.Contains("beta") && Core.ExtTools.CompareVersion(result.Obj.VersionCode.Replace("-beta", "."), Version.Replace("-beta", ".")) > 0) {
                // Beta users get an alert with no cancel text, so OnOk is the only action offered.
                dialogService.AlertUpdate(new AlertUpdateConfig {
                    Title = title,
                    Message = message,
                    OkText = okText,
                    OnOk = () => onOk(true),
                    MessageSpan = $"新版本({result.Obj.VersionCode})",
                });
                return true;
            } else if (!result.Obj.VersionCode.Contains("beta") && (((Version.Contains("beta")) && (ExtTools.CompareVersion(result.Obj.VersionCode, Version.Split('-')[0]) >= 0)) ||
                ((!Version.Contains("beta")) && (ExtTools.CompareVersion(result.Obj.VersionCode, Version) > 0)))) {
                //alert更新
                if (Version.Contains("beta")) {
                    // Installed beta, stable release: only the part before '-' is compared and
                    // equality counts, so installed "2.1-beta3" is offered stable "2.1"; the alert
                    // offers no cancel text.
                    dialogService.AlertUpdate(new AlertUpdateConfig {
                        Title = title,
                        Message = message,
                        MessageSpan = $"新版本({result.Obj.VersionCode})",
                        OkText = okText,
                        OnOk = () => onOk(true),
                    });
                } else {
                    // Installed stable build: the release must be strictly newer, and the confirm
                    // dialog lets the user decline, which onOk ignores.
                    dialogService.ConfirmUpdate(new ConfirmUpdateConfig {
                        Title = title,
                        Message = message,
                        MessageSpan = $"新版本({result.Obj.VersionCode})",
                        OkText = okText,
                        CancelText = cancelText,
                        OnConfirm = onOk,
                    });
                }
                return true;
            }
            // Reached when the server version is not newer, or a beta release is found while a
            // stable build is installed.
            return false;
        }

        public async Task<bool> CheckUpdateByPeriod() {

            // The timestamp is set before the request, so a failed or declined check still waits
            // the full twelve hours; the first call always checks.
            if (_LastCheckUpdateTime == null || (DateTime.Now - _LastCheckUpdateTime.Value) >= new TimeSpan(12, 0, 0)) {
                _LastCheckUpdateTime = DateTime.Now;
                return await CheckUpdate();
            }
            return false;
        }

        /// <summary>
        /// Registers the completion receiver before queuing, so the broadcast for this download has
        /// a listener when it arrives.
        /// </summary>
        private void Download(string url, string fileName) {
            var intentFilter = new IntentFilter();
            intentFilter.AddAction(DownloadManager.ActionDownloadComplete);
            Utils.CurrentTopActivity.RegisterReceiver(new UpdateBroadcastReceiver(), intentFilter);

            var request = new DownloadManager.Request(Android.Net.Uri.Parse(url));
            request.SetAllowedNetworkTypes(DownloadNetwork.Mobile | DownloadNetwork.Wifi);
            request.SetAllowedOverRoaming(false);
            //设置显示下载界面
            request.SetVisibleInDownloadsUi(true);
            //设置下载后文件存放的位置
            request.SetDestinationInExternalPublicDir(Android.OS.Environment.DirectoryDownloads, fileName);
            //设置文件类型，可以在下载结束后自动打开该文件
            var mimeTypeMap = Android.Webkit.MimeTypeMap.Singleton;
            // Despite its name this holds the file extension taken from the URL, which is then
            // looked up as a MIME type.
            var mimeString = Android.Webkit.MimeTypeMap.GetFileExtensionFromUrl(url);
            request.SetTitle(fileName);
            var type = mimeTypeMap.GetMimeTypeFromExtension(mimeString);
            request.SetMimeType(type);

            var downloadManager = (DownloadManager)Utils.CurrentTopActivity.GetSystemService(Android.Content.Context.DownloadService);
            var id = downloadManager.Enqueue(request);
            var settings = Android.Preferences.PreferenceManager.GetDefaultSharedPreferences(Utils.CurrentTopActivity);
            // Commit writes the id at once, since UpdateBroadcastReceiver reads it from the same
            // default preferences.
            settings.Edit().PutLong("downloadId", id).Commit();
        }
    }
}
