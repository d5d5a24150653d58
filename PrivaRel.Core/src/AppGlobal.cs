/*
 * Holds app-wide static settings: the API host picked by the current mode, the upload URL, the
 * database name, the H5 base URL and the network state. The static constructor registers a single
 * UserIdentity, which User resolves on every read. It also subscribes to connectivity changes, so
 * each change of IsConnected shows a status bar tip.
 */
using System.Collections.Generic;
using Cheesebaron.MvxPlugins.Connectivity;
using Cheesebaron.MvxPlugins.DeviceInfo;
using PrivaRel.Core.Models;
using PrivaRel.Core.Services;
using PrivaRel.Core.ViewModels;
using MvvmCross.Platform;
using Cynovio.YanZhi.AppModel;

namespace PrivaRel.Core
{
	public class AppGlobal
	{
        
        private static Dictionary<AppMode, string> appModelToAPI = new Dictionary<AppMode, string>
        {
            { AppMode.Release, "app.example" },
            { AppMode.Prerelease, "preapp.example" },
            { AppMode.Test, "testapp.example" },
            { AppMode.Local, "localapi.example"}
        };

        /// <summary>
        /// Changing this switches APIHOST at once, but UPLOADAPI is built only once, at type
        /// initialization, from the mode current at that moment.
        /// </summary>
        public static AppMode appModel = AppMode.Release;

        /// <summary>
        /// API地址
        /// </summary>
        public static string APIHOST
        {
            get { return appModelToAPI[appModel]; }
        }
        
        /// <summary>
        /// 上传地址
        /// </summary>
        public static readonly string UPLOADAPI = "https://" + APIHOST + "/upload/file";

        /// <summary>
        /// 数据库名
        /// </summary>
        public const string SQLDBNAME = "com_cynovio_privarel.db";

        /// <summary>
        /// 外网网络状态
        /// </summary>
        public static readonly BaseConnectivity Connectivity;

        /// <summary>
        /// h5 模块的 url 根目录
        /// </summary>
        public static string H5UrlBase = "https://app.example";

        /// <summary>
        /// 获取当前用户
        /// </summary>
        public static UserIdentity User
        {
            get { return Mvx.Resolve<UserIdentity>(); }
        }
        
        /// <summary>
        /// Runs once, after the field initializers and before the first static member is used, so
        /// the first read of User or Connectivity triggers the registrations.
        /// </summary>
        static  AppGlobal ()
        {
            
            Mvx.RegisterSingleton(UserIdentity.Create());

            // The resolved IConnectivity must derive from BaseConnectivity, since the handler
            // below is attached to the cast result.
            Connectivity = Mvx.Resolve<IConnectivity>() as BaseConnectivity;

            Connectivity.PropertyChanged += (sender, e) =>
            {
                if (e.PropertyName == "IsConnected")
                {
                    Mvx.Resolve<ITempService>().StatusBarTip("网络已" + (Connectivity.IsConnected ? "连接" : "断开"));
                }
            };
        }

    }
}
