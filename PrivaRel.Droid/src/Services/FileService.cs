using Android.OS;
using Java.IO;
using System;
using Android.Provider;
using Android.Content;
using Android.App;
using PrivaRel.Core.Services;
using MvvmCross.Plugins.File;
using System.Linq;
using System.Diagnostics;
using System.IO;

namespace PrivaRel.Droid.Services
{
    public class FileService : AbstractFileService
    {
        public override bool Exists(string localPath)
        {
            if (localPath == null)
            {
                return false;
            }
            // Replace removes every occurrence of the prefix, not only a leading one. Load below
            // strips it only when the path starts with it.
            if (localPath.Contains("file://"))
            {
                localPath = localPath.Replace("file://", "");
            }
            if (System.IO.File.Exists(localPath))
            {
                return true;
            }

            return false;
        }

        public override void Load(string localPath, Action<System.IO.Stream> callback)
        {
            if (localPath.StartsWith("file://"))
            {
                localPath = localPath.Replace("file://", "");
            }
            Java.IO.File file = new Java.IO.File(localPath);
            // If the file does not exist, the callback is never invoked. When it is invoked, it
            // receives an open read stream that the caller must dispose.
            if (file.Exists())
            {
                var stream = new System.IO.FileStream(localPath, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                callback?.Invoke(stream);
            }
        }

        public override void SaveImage(byte[] buffer, Action<bool> callback)
        {
            try
            {
                var dic = new Java.IO.File(Android.OS.Environment.ExternalStorageDirectory + "/" + Application.Context.PackageName + "/picture/");
                if (!dic.Exists())
                {
                    dic.Mkdirs();
                }
                // Names are unique only to the second. Two saves within the same second target the
                // same file, and OpenOrCreate writes over it from the start.
                String fileName = System.DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".jpg";
                String path = new Java.IO.File(dic, fileName).AbsolutePath;
                using (System.IO.FileStream fs = new System.IO.FileStream(path, System.IO.FileMode.OpenOrCreate, System.IO.FileAccess.Write))
                {
                    fs.Write(buffer, 0, buffer.Length);
                }
                // The file is inserted into the media store, and the folder is announced to the
                // media scanner, so the picture shows up in gallery apps.
                MediaStore.Images.Media.InsertImage(Application.Context.ContentResolver, path, fileName, null);
                Application.Context.SendBroadcast(new Intent(Intent.ActionMediaScannerScanFile, Android.Net.Uri.Parse("file://" + dic.Path)));
                callback.Invoke(true);
            }
            catch (System.Exception ex)
            {
                System.Diagnostics.Debug.WriteLine(ex.Message);
                callback.Invoke(false);
            }
        }

        public override string SaveImageToCache(string fileName, string imageUrl)
        {
            try
            {
                var dic = new Java.IO.File(Android.OS.Environment.ExternalStorageDirectory + "/" + Application.Context.PackageName + "/picture/");
                if (!dic.Exists())
                {
                    dic.Mkdirs();
                }
                var path = new Java.IO.File(dic, fileName).AbsolutePath;
                //先获取数据
                MemoryStream stream = new MemoryStream();

                // This blocks the calling thread until the download finishes, so it should not be
                // called on the UI thread.
                var data = PrivaRel.Core.HttpTools.DownloadFile(imageUrl).GetAwaiter().GetResult();

                data.CopyTo(stream);
                var buffer = stream.ToArray();
                // FileMode.Create truncates an existing file, so reusing a fileName replaces the
                // earlier image.
                using (System.IO.FileStream fs = new System.IO.FileStream(path, System.IO.FileMode.Create, System.IO.FileAccess.Write))
                {
                    fs.Write(buffer, 0, buffer.Length);
                }
                return "file://" + path;
            }
            catch (System.Exception ex)
            {
                System.Diagnostics.Debug.WriteLine(ex.Message);
                return "";
            }
        }
    }
}
