/*
 * Builds storage paths for recorded videos and thumbnails, and saves media into them. Two roots
 * are used. One is a qupai_video folder on external storage, used by NewOutgoingFilePath. The
 * other is the folder from GetRootPath, which holds the thumbnail and video subfolders. Folders
 * are created on demand. SaveVideo copies a file into the video folder through CopySdCardFile,
 * ReNameVideo moves one, and SaveBitmap writes Bitmap2Bytes output into the thumbnail folder.
 * These three catch exceptions and report failure as null or an empty string.
 */
using System;
using System.IO;
using Android.Graphics;
using Java.IO;
using Java.Lang;
using File = Java.IO.File;


namespace PrivaRel.Droid.Tools
{
    public class FileUtils
    {
        private static string OUTGOING_DATE_FORMAT = "yyyy-MM-dd-HH-mm-ss-SSS";
        public static string DIR_NAME = "qupai_video";
        public static string DIR_TH_NAME = "qupai_video_thumbnail";
        public static string DIR_ROOT = "";

        public static string NewOutgoingFilePath()
        {
            // The name uses the current local time, so each call yields a new path unless two
            // calls share a timestamp. GetDoneVideoPath creates the folder first.
            string s = System.DateTime.Now.ToString(OUTGOING_DATE_FORMAT);
            return GetDoneVideoPath() + Java.IO.File.Separator + "video_" + s + ".mp4";
        }
        public static File GetDoneVideoPath()
        {
            File path = new File(Android.OS.Environment.ExternalStorageDirectory + Java.IO.File.Separator + DIR_NAME);
            if (!path.Exists())
            {
                path.Mkdirs();
            }
            return path;
        }

        public static string GetVideoThumbPath()
        {
            // GetRootPath already ends with a slash, so this gives the thumbnail folder path with
            // no trailing slash. It does not create the folder.
            return GetRootPath() + "thumbnail";
        }

        public static string GetRootPath()
        {
            return (Android.OS.Environment.ExternalStorageDirectory) + "/com.example.privarel/";
        }

        public static string SaveBitmap(Bitmap bitmap)
        {
            try
            {
                File path = new File(GetRootPath() + "thumbnail/");
                if (!path.Exists())
                {
                    path.Mkdirs();
                }
                // The file name is the current time to the second.
                string name = DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".jpg";
                Java.IO.File resultPath = new Java.IO.File(path, name);
                string filePath = resultPath.AbsolutePath;
                byte[] bytes = Bitmap2Bytes(bitmap);
                using (FileStream fs = new FileStream(filePath, FileMode.OpenOrCreate, FileAccess.Write))
                {
                    fs.Write(bytes, 0, bytes.Length);
                }
                return resultPath.Path;
            }
            catch (System.Exception ex)
            {
                var m = ex.Message;
                // Any exception yields an empty string instead of a path.
                return "";
            }
        }

        /// <summary>
        /// 保存到视频目录
        /// </summary>
        /// <param name="tempPath"></param>
        /// <returns></returns>
        public static string SaveVideo(string tempPath)
        {
            try
            {
                string root = GetRootPath();
                // A path already under the root counts as saved and is returned without copying.
                if (tempPath.StartsWith(root))
                {
                    return tempPath;
                }
                File temp = new File(tempPath);
                if (!temp.Exists())
                {
                    // A missing source file gives null, and no folder or copy is made.
                    return null;
                }
                File path = new File(root + "video/");
                if (!path.Exists())
                {
                    path.Mkdirs();
                }
                // A GUID name keeps copies from colliding. The source stays where it is, and the
                // copy's path is returned only when CopySdCardFile reports success.
                string name = System.Guid.NewGuid().ToString() + ".mp4";
                Java.IO.File resultPath = new Java.IO.File(path, name);
                bool isSuccess = CopySdCardFile(temp.Path, resultPath.Path);
                if (isSuccess)
                {
                    return resultPath.Path;
                }
                return null;
            }
            catch (System.Exception ex)
            {
                var m = ex.Message;
                return null;
            }
        }
        /// <summary>
        /// Reserves a unique path in the video folder without creating the file; only the folder is
        /// created.
        /// </summary>
        public static string GetNewVideoPath()
        {
            File path = new File(GetRootPath() + "video/");
            if (!path.Exists())
            {
                path.Mkdirs();
            }
            string name = System.Guid.NewGuid().ToString() + ".mp4";
            Java.IO.File resultPath = new Java.IO.File(path, name);
            return resultPath.Path;
        }
        /// <summary>
        /// 重命名视频
        /// </summary>
        /// <param name="tempPath"></param>
        /// <param name="newPath"></param>
        /// <returns></returns>
        public static string ReNameVideo(string tempPath, string newPath)
        {
            try
            {
                // Identical strings return at once without touching the file system.
                if (tempPath == newPath)
                {
                    return newPath;
                }
                File temp = new File(tempPath);
                if (!temp.Exists())
                {
                    return null;
                }
                File result = new File(newPath);
                // The boolean from RenameTo is not used; success is judged by whether the
                // destination exists afterwards.
                temp.RenameTo(result);
                if (!result.Exists())
                {
                    return null;
                }
                return result.Path;
            }
            catch (System.Exception ex)
            {
                var m = ex.Message;
                return null;
            }
        }

        /// <summary>
        /// 复制SD卡里指定的文件到指定的文件
        /// </summary>
        /// <param name="fromFile">原文件路径</param>
        /// <param name="toFile">新文件路径</param>
        /// <returns></returns>
        public static bool CopySdCardFile(string fromFile, string toFile)
        {
            try
            {
                Java.IO.InputStream fosfrom = new Java.IO.FileInputStream(fromFile);
                Java.IO.OutputStream fosto = new Java.IO.FileOutputStream(toFile);
                // Copies in 1024-byte chunks. Read returns -1 at end of stream, which ends the
                // loop. Any exception makes the method return false.
                byte[] bt = new byte[1024];
                int c;
                while ((c = fosfrom.Read(bt)) > 0)
                {
                    fosto.Write(bt, 0, c); //将内容写到新文件当中
                }
                fosfrom.Close();
                fosto.Close();
                return true;
            }
            catch (System.Exception)
            {
                return false;
            }
        }
        public static byte[] Bitmap2Bytes(Bitmap bm)
        {
            MemoryStream ms = new MemoryStream();
            // PNG is lossless, so the quality of 100 has no effect; the array holds the whole
            // encoded image.
            bm.Compress(Bitmap.CompressFormat.Png, 100, ms);
            return ms.ToArray();
        }
    }
}
