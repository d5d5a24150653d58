using System;
using System.Threading.Tasks;

namespace PrivaRel.Core.Services
{
    /// <summary>
    /// Platform services the shared core calls; each mobile platform supplies its own
    /// implementation.
    /// </summary>
    public interface IAppService
    {
        /// <summary>
        ///     手机系统版本
        /// </summary>
        string Version { get; }

        /// <summary>
        ///     DeviceToken
        /// </summary>
        string DeviceToken { get; }

        /// <summary>
        ///     使用移动设备OS默认程序打开Uri
        /// </summary>
        /// <param name="uri"></param>
        void OpenUri(string uri);

        /// <summary>
        ///     发送短信
        /// </summary>
        /// <param name="phone">手机号</param>
        /// <param name="content">短信内容</param>
        void SendSms(string phone, string content);

        /// <summary>
        ///     检查更新
        /// </summary>
        /// <returns>是否启用了服务端检查并配置了更新文件, false表示应用程序当前是最新的</returns>
        Task<bool> CheckUpdate();

        /// <summary>
        ///     检查更新（适合频繁检查，服务器端检更新程序记录上次检查时间，xml配置文件时有效）
        /// </summary>
        /// <returns>是否启用了服务端检查并配置了更新文件, false表示应用程序当前是最新的</returns>
        Task<bool> CheckUpdateByPeriod();
    }
}
