/*
 * Gives the callback-based card scan an awaitable form that resolves with whatever string the scan
 * callback supplies.
 */
using System;
using System.Threading.Tasks;

namespace PrivaRel.Core.Services
{
    public abstract class AbstractCardIoService : ICardIoService
    {
        public abstract void Scan(Action<string> callback);

        public virtual Task<string> ScanAsync()
        {
            var tcs = new TaskCompletionSource<string>();
            Scan(r =>
            {
                tcs.TrySetResult(r);
            });
            return tcs.Task;
        }
    }
}
