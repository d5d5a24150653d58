/*
 * Uploads a local file to Qiniu storage and reports whole-percent progress and the stored key.
 * MUpProgressHandler and MUpCompletionHandler adapt the SDK's callback interfaces to plain
 * actions. The completion action receives the key on success, or null on failure after the failure
 * is reported through the Bugtags service.
 */
using System;
using Com.Bugtags.Library;
using PrivaRel.Core.Services;
using MvvmCross.Platform;
using Org.Json;
using QiniuAndroid.Http;
using QiniuAndroid.Storage;
using Object = Java.Lang.Object;

namespace PrivaRel.Droid.Services
{
    public class QiniuService : AbstractQiniuService
    {
        private UploadManager uploadManager;
        public override void PutFile(string localPath, string token, Action<int> progress,Action<string> complete)
        {
            var file = new Java.IO.File(localPath);
            // For a missing file the method returns without calling either callback.
            if (!file.Exists()) return;
            // The UploadManager is created on the first upload and reused after that.
            if (uploadManager == null)
            {
                uploadManager = new UploadManager();
            }
            var opt = new UploadOptions(null, null, false, new MUpProgressHandler(progress), null);
            // The key is a new GUID plus ".mp4", whatever the local file's extension is.
            uploadManager.Put(file, Guid.NewGuid().ToString() + ".mp4", token, new MUpCompletionHandler(complete), opt);
        }

        public class MUpProgressHandler : Object, IUpProgressHandler
        {
            private Action<int> progress;
            public MUpProgressHandler(Action<int> p)
            {
                this.progress = p;
            }

            public void Progress(string key, double percent)
            {
                // Multiplies the SDK fraction by 100 and truncates; for example, 0.427 becomes 42.
                progress?.Invoke((int)(percent * 100));
            }
        }

        public class MUpCompletionHandler : Object, IUpCompletionHandler
        {
            private Action<string> complete;
            public MUpCompletionHandler(Action<string> c)
            {
                this.complete = c;
            }

            public void Complete(string key, ResponseInfo info, JSONObject res)
            {
                // On success the key passed back by the SDK is returned; on any other outcome the
                // callback receives null.
                if (info.IsOK)
                {
                    complete?.Invoke(key);
                    return;
                }
                Mvx.Resolve<IBugtagsService>().SendFeedback("七牛视频上传失败: "+info);
                complete?.Invoke(null);
            }
        }
    }
}
