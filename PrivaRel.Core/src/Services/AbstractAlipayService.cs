/*
 * Wraps the pay request's separate success and failure callbacks in a task that resolves true or
 * false.
 */
using System;
using System.Threading.Tasks;

namespace PrivaRel.Core.Services
{
    public abstract class AbstractAlipayService : IAlipayService
    {
        public abstract void SendPayRequest(string orderInfo, Action successCallback, Action failCallBack);

        public virtual Task<bool> SendPayRequestAsync(string orderInfo)
        {
            var tcs = new TaskCompletionSource<bool>();
            // Whichever callback fires first sets the result. Any later call is ignored by
            // TrySetResult.
            SendPayRequest(orderInfo, () => { tcs.TrySetResult(true); }, () => { tcs.TrySetResult(false); });
            return tcs.Task;
        }
    }
}
