using System;
using System.Threading.Tasks;

namespace PrivaRel.Core.Services
{
    /// <summary>
    /// Sharing to one app; check IsClientInstalled first, since sharing needs that client on the
    /// device.
    /// </summary>
    public interface IMeipaiShareService
    {
        /// <summary>
        /// 是否安装了客户端
        /// </summary>
        bool IsClientInstalled { get; }
        /// <summary>
        /// 分享
        /// </summary>
        /// <param name="data"></param>
        /// <param name="completeCallback"></param>
        void Share(ShareData data, Action<bool> completeCallback);
        /// <summary>
        /// 分享
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        Task<bool> ShareAsync(ShareData data);
        /// <summary>
        /// 取消分享
        /// </summary>
        void Cancel();


    }
}
