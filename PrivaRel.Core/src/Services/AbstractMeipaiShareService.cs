/*
 * Turns a subclass's callback-style Share into a Task: ShareAsync completes with the callback's
 * result, and Cancel resolves the pending task with false.
 */
using System;
using System.Threading.Tasks;

namespace PrivaRel.Core.Services
{
    public abstract class AbstractMeipaiShareService : IMeipaiShareService
    {
        /// <summary>
        /// Only the latest ShareAsync call's source is kept, so Cancel resolves just that one.
        /// </summary>
        private TaskCompletionSource<bool> shareTCS;

        public abstract bool IsClientInstalled { get; }


        public abstract void Share(ShareData data, Action<bool> completeCallback);

        public virtual Task<bool> ShareAsync(ShareData data)
        {
            shareTCS = new TaskCompletionSource<bool>();

            Share(data, result =>
            {
                shareTCS.TrySetResult(result);
            });

            return shareTCS.Task;
        }

        public void Cancel()
        {
            shareTCS?.TrySetResult(false);
        }
    }
}
