/*
 * Declares uploading a local file with a token, reporting integer progress and finishing with a
 * string.
 */
using System;
using System.Threading.Tasks;

namespace PrivaRel.Core.Services
{
    public interface IQiniuService
    {
        void PutFile(string localPath, string token, Action<int> progress, Action<string> complete);
        /// <summary>
        /// The Task form still takes a progress callback and yields the same string.
        /// </summary>
        Task<string> PutFileAsync(string localPath, string token, Action<int> progress);
    }
}
