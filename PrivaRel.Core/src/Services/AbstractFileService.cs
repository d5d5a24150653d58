using System;
using System.IO;
using System.Threading.Tasks;

namespace PrivaRel.Core.Services
{
   /// <summary>
   /// Declares the file operations that platforms implement. It wraps the callback-based load and
   /// image save as tasks, while Exists and SaveImageToCache stay synchronous.
   /// </summary>
   public abstract class AbstractFileService : IFileService
    {
        public abstract void Load(string localPath, Action<Stream> callback);

        /// <summary>
        /// The task resolves with whatever stream the platform passes back, so a caller must be
        /// ready for a null stream.
        /// </summary>
        public virtual Task<Stream> LoadAsync(string localPath)
        {
            var tcs = new TaskCompletionSource<Stream>();
            Load(localPath, stream =>
            {
                tcs.TrySetResult(stream);
            });
            return tcs.Task;
        }

        public abstract bool Exists(string localPath);

        public abstract void SaveImage(byte[] buffer, Action<bool> callback);

        /// <summary>
        /// Resolves with the platform's own success flag, and only the first callback value counts.
        /// </summary>
        public virtual Task<bool> SaveImageAsync(byte[] buffer)
        {
            var tcs = new TaskCompletionSource<bool>();
            SaveImage(buffer, result =>
            {
                tcs.TrySetResult(result);
            });
            return tcs.Task;
        }

        public abstract string SaveImageToCache(string fileName, string imageUrl);
    }
}
