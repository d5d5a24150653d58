using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;

namespace PrivaRel.Core.Services {
    /// <summary>
    /// Component design to load picture & cache pictures on disk.
    /// </summary>   
    public interface IFileService {
        /// <summary>
        /// get a file from file system.
        /// </summary>
        /// <param name="localPath">storage path in file system.</param>
        /// <param name="callback"></param>
        void Load(string localPath, Action<Stream> callback);

        /// <summary>
        /// get a file from file system.
        /// </summary>
        /// <param name="localPath">storage path in file system.</param>
        /// <param name="callback"></param>
        Task<Stream> LoadAsync(string localPath);

        /// <summary>
        /// check if a file is existed in local file system.
        /// </summary>
        /// <param name="localPath"></param>
        /// <returns></returns>
        bool Exists(string localPath);


        /// <summary>
        /// save an image to the local file system
        /// </summary>
        /// <param name="buffer"></param>
        /// <param name="callback"></param>
        void SaveImage(byte[] buffer, Action<bool> callback);


        /// <summary>
        /// save an image to the local file system
        /// </summary>
        /// <param name="buffer"></param>
        Task<bool> SaveImageAsync(byte[] buffer);

        /// <summary>
        /// 保存图片到本地缓存文件夹
        /// </summary>
        /// <param name="fileName"></param>
        string SaveImageToCache(String fileName, String imageUrl);
    }
}
