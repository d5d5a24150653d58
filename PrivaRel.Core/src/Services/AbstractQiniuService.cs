/*
 * Exposes a file upload as a task that resolves with the string the upload's complete callback
 * returns. Progress reports go straight to the caller's callback.
 */
using System;
using System.Threading.Tasks;

namespace PrivaRel.Core.Services
{
    public abstract class AbstractQiniuService : IQiniuService
    {
        public virtual Task<string> PutFileAsync(string localPath, string token, Action<int> progress)
        {
            var tcs = new TaskCompletionSource<string>();
            // The progress callback is handed to PutFile unchanged. Only the completion callback
            // is wrapped.
            PutFile(localPath, token, progress, fileName =>
             {
                 tcs.TrySetResult(fileName);
             });
            return tcs.Task;
        }

        public abstract void PutFile(string localPath, string token, Action<int> progress, Action<string> complete);
    }
}
