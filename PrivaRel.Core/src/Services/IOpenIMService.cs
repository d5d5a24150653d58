/*
 * Declares a messaging session with login, logout, chat and feedback panels, a feedback unread
 * count, and a local cache. Most operations come in two forms, one taking a completion callback
 * and one returning a Task. Both forms yield an OpenIMResult, which is generic when a value comes
 * back, such as an int unread count or a double cache size. HasLogin reports the session state
 * synchronously. Calls that open panels return nothing.
 */
using System;
using System.Threading.Tasks;

namespace PrivaRel.Core.Services
{
    public interface IOpenIMService
    {
        bool HasLogin();

        #region 登陆&退出

        /// <summary>
        /// 异步登陆
        /// </summary>
        /// <param name="userid"></param>
        /// <param name="password"></param>
        /// <param name="complete"></param>
        void Login(string userid, string password, Action<OpenIMResult> complete);

        /// <summary>
        /// 异步登陆
        /// </summary>
        /// <param name="userid"></param>
        /// <param name="password"></param>
        /// <returns></returns>
        Task<OpenIMResult> LoginAsync(string userid, string password);

        /// <summary>
        /// 退出登陆
        /// </summary>
        /// <param name="complete"></param>
        void Logout(Action<OpenIMResult> complete);

        /// <summary>
        /// 退出登陆
        /// </summary>
        /// <returns></returns>
        Task<OpenIMResult> LoginOutAsync(Action<int> progress);

        #endregion //登陆&退出

        #region 聊天面板

        /// <summary>
        /// 打开聊天面板
        /// </summary>
        /// <param name="target"></param>
        /// <param name="appkey"></param>
        void OpenChatting(string target, string appkey);

        /// <summary>
        /// Opens a contact from a user id and a numeric group id.
        /// </summary>
        void OpenEServiceContact(string userid, int groupId);

        void OpenFeedback();

        /// <summary>
        /// The unread count for the given uid arrives through the callback as an OpenIMResult of
        /// int.
        /// </summary>
        void GetFeedbackUnreadCount(string uid, Action<OpenIMResult<int>> complete);

        Task<OpenIMResult<int>> GetFeedbackUnreadCountAsync(string uid);

        #endregion //聊天面板

        #region 缓存&清除缓存

        /// <summary>
        /// The cache size is reported as a double inside the result.
        /// </summary>
        void GetCacheSize(Action<OpenIMResult<double>> complete);

        Task<OpenIMResult<double>> GetCacheSizeAsync();

        void ClearCache(Action<OpenIMResult> complete);

        Task<OpenIMResult> ClearCacheAsync();

        #endregion //缓存&清除缓存
    }
}
