/*
 * Turns the callback-based trade operations into awaitable tasks that share one completion source,
 * which Cancel can complete early. AliTradeResult carries the outcome, with status, code, message
 * and a payload. Each async wrapper replaces the shared field with a fresh source, starts the
 * abstract operation and returns that source's task. Because the field is shared, Cancel and any
 * callbacks that run later act on whichever source the field holds at that moment.
 */
using System;
using System.Threading.Tasks;

namespace PrivaRel.Core.Services
{
    public class AliTradeResult
    {
        public bool Success { get; set; }
        public int Code { get; set; }
        public string Messsage { get; set; }
        public object Data { get; set; }
    }

    public abstract class AbstractAliTradeService : IAliTradeService
    {
        /// <summary>
        /// Replaced by every async wrapper and read when a callback runs or Cancel is called, so it
        /// always refers to the most recently started operation.
        /// </summary>
        private TaskCompletionSource<AliTradeResult> tcs;

        public abstract void AddItem2Cart(string itemID, Action<AliTradeResult> completeCallback);

        public abstract void Logout(Action<AliTradeResult> completeCallback);

        public abstract void ShowItemDetailPage(string itemID, Action<AliTradeResult> completeCallback);

        public abstract void ShowLogin(Action<AliTradeResult> completeCallback);

        public Task<AliTradeResult> ShowLoginAsync()
        {
            tcs = new TaskCompletionSource<AliTradeResult>();
            ShowLogin(result =>
            {
                // TrySetResult lets only the first completion win, so a later Cancel or a repeated
                // callback is ignored.
                tcs.TrySetResult(result);
            });
            return tcs.Task;
        }

        public Task<AliTradeResult> LogoutAsync()
        {
            tcs = new TaskCompletionSource<AliTradeResult>();
            Logout(result =>
            {
                tcs.TrySetResult(result);
            });
            return tcs.Task;
        }

        public Task<AliTradeResult> ShowItemDetailPageAsync(string itemID)
        {
            tcs = new TaskCompletionSource<AliTradeResult>();
            ShowItemDetailPage(itemID, result =>
             {
                 tcs.TrySetResult(result);
             });
            return tcs.Task;
        }

        public Task<AliTradeResult> AddItem2CartAsync(string itemID)
        {
            tcs = new TaskCompletionSource<AliTradeResult>();
            AddItem2Cart(itemID, result =>
            {
                tcs.TrySetResult(result);
            });
            return tcs.Task;
        }

        /// <summary>
        /// Does nothing if no operation has started or the current one has already finished.
        /// Otherwise it completes the task as unsuccessful with a fixed cancellation message.
        /// </summary>
        public void Cancel()
        {
            tcs?.TrySetResult(new AliTradeResult
            {
                Success = false,
                Messsage = "取消操作"
            });
        }
    }
}
