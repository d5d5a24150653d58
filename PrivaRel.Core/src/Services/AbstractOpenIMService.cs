/*
 * Wraps the callback-based instant-messaging operations, such as login, logout, feedback unread
 * count, cache size and cache clearing, as tasks. OpenIMResult carries status, error code and
 * description, and the generic form adds a data value. Each async wrapper uses its own local
 * completion source, so concurrent calls don't interfere. The chat, customer-service and feedback
 * openers stay fire-and-forget.
 */
using System;
using System.Threading.Tasks;

namespace PrivaRel.Core.Services
{
    public class OpenIMResult
    {
        public bool IsSuccess { get; set; }
        public int ErrCode { get; set; }
        public string Description { get; set; }
    }
    /// <summary>
    /// Adds a typed Data value to the base status fields.
    /// </summary>
    public class OpenIMResult<T> : OpenIMResult
    {
        public OpenIMResult()
        {
        }

        /// <summary>
        /// Copies the status fields from an existing result and attaches data. For example, a count
        /// can be added to a plain success result.
        /// </summary>
        public OpenIMResult(OpenIMResult result, T data)
        {
            IsSuccess = result.IsSuccess;
            ErrCode = result.ErrCode;
            Description = result.Description;
            Data = data;
        }

        public T Data { get; set; }
    }

    public abstract class AbstractOpenIMService : IOpenIMService
    {
        public abstract bool HasLogin();
        public abstract void Login(string userid, string password, Action<OpenIMResult> complete);

        /// <summary>
        /// The task resolves with the result object exactly as the Login callback delivers it.
        /// Failure is reported through IsSuccess, not as an exception.
        /// </summary>
        public virtual Task<OpenIMResult> LoginAsync(string userid, string password)
        {
            var tcs = new TaskCompletionSource<OpenIMResult>();
            Login(userid, password, complete =>
            {
                tcs.TrySetResult(complete);
            });
            return tcs.Task;
        }

        public abstract void Logout(Action<OpenIMResult> complete);

        /// <summary>
        /// Completes with the result of Logout. The progress argument isn't passed on to Logout.
        /// </summary>
        public virtual Task<OpenIMResult> LoginOutAsync(Action<int> progress)
        {
            var tcs = new TaskCompletionSource<OpenIMResult>();
            Logout(complete =>
            {
                tcs.TrySetResult(complete);
            });
            return tcs.Task;
        }

        public abstract void OpenChatting(string target, string appkey);

        public abstract void OpenEServiceContact(string userid,int groupId);

        public abstract void OpenFeedback();

        public abstract void GetFeedbackUnreadCount(string uid, Action<OpenIMResult<int>> complete);

        /// <summary>
        /// The unread count arrives in Data of the generic result.
        /// </summary>
        public virtual Task<OpenIMResult<int>> GetFeedbackUnreadCountAsync(string uid)
        {
            var tcs = new TaskCompletionSource<OpenIMResult<int>>();
            GetFeedbackUnreadCount(uid, complete =>
            {
                tcs.TrySetResult(complete);
            });
            return tcs.Task;
        }

        public abstract void GetCacheSize(Action<OpenIMResult<double>> complete);

        /// <summary>
        /// The cache size arrives in Data as a double.
        /// </summary>
        public virtual Task<OpenIMResult<double>> GetCacheSizeAsync()
        {
            var tcs = new TaskCompletionSource<OpenIMResult<double>>();
            GetCacheSize(complete =>
            {
                tcs.TrySetResult(complete);
            });
            return tcs.Task;
        }

        public abstract void ClearCache(Action<OpenIMResult> complete);

        public virtual Task<OpenIMResult> ClearCacheAsync()
        {
            var tcs = new TaskCompletionSource<OpenIMResult>();
            ClearCache(complete =>
            {
                tcs.TrySetResult(complete);
            });
            return tcs.Task;
        }
    }
}
