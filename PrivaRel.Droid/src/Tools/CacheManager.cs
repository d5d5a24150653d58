/*
 * Measures and clears the app's cache directories. GetTotalCacheSize and ClearAllCache both handle
 * the internal cache. They add the external cache only when external storage reports the mounted
 * state. Sizes come from GetFolderSize, which sums file lengths recursively, and GetFormatSize
 * turns them into text. Clearing goes through DeleteDir, which removes contents depth first.
 */
using System;
using Android.Content;
using Android.OS;
using Java.IO;

namespace PrivaRel.Droid.Tools
{
    public class CacheManager
    {
        // 获取缓存的大小
        public static string GetTotalCacheSize(Context context)
        {
            long cacheSize = GetFolderSize(context.CacheDir);
            // "mounted" is the string value of the mounted storage state; in any other state the
            // external cache is neither counted nor deleted.
            if (Android.OS.Environment.ExternalStorageState.Equals("mounted"))
            {
                cacheSize += GetFolderSize(context.ExternalCacheDir);
            }
            return GetFormatSize(cacheSize);
        }

        // 清除缓存
        public static void ClearAllCache(Context context)
        {
            DeleteDir(context.CacheDir);
            if (Android.OS.Environment.ExternalStorageState.Equals("mounted"))
            {
                DeleteDir(context.ExternalCacheDir);
            }
        }

        // 递归文件删除
        private static bool DeleteDir(Java.IO.File dir)
        {
            if (dir != null && dir.IsDirectory)
            {
                String[] children = dir.List();
                // Children are deleted first because a directory must be empty before Delete
                // succeeds. The first child that fails stops the walk and returns false, so later
                // children are left in place.
                for (int i = 0; i < children.Length; i++)
                {
                    bool success = DeleteDir(new Java.IO.File(dir, children[i]));
                    if (!success)
                    {
                        return false;
                    }
                }
            }
            // A null directory counts as success; otherwise the directory itself, such as the
            // cache directory, is removed after its contents.
            return dir == null ? true : dir.Delete();
        }

        // 递归获取目录大小
        public static long GetFolderSize(Java.IO.File file)
        {
            long size = 0;
            try
            {
                if (file == null)
                    return 0;
                Java.IO.File[] fileList = file.ListFiles();
                for (int i = 0; i < fileList.Length; i++)
                {
                    if (fileList[i].IsDirectory)
                    {
                        size = size + GetFolderSize(fileList[i]);
                    }
                    else
                    {
                        size = size + fileList[i].Length();
                    }
                }
            }
            catch (Java.Lang.Exception e)
            {
                // A Java exception during the walk ends it, and the bytes summed so far are
                // returned.
                e.PrintStackTrace();
            }
            return size;
        }

        // 格式化单位
        public static string GetFormatSize(double size)
        {
            // Divides by 1024 per step and formats the value in the first unit that stays at or
            // above 1, with two decimals rounded half up. Anything under 1024 bytes returns "0K".
            // Example: 1536 bytes gives 1.5 KB, which prints as "1.50KB".
            double kiloByte = size / 1024;
            if (kiloByte < 1)
            {
                return "0K";
            }

            double megaByte = kiloByte / 1024;
            if (megaByte < 1)
            {
                // The BigDecimal is built from the double's printed text, so rounding works on
                // that decimal value.
                Java.Math.BigDecimal result1 = new Java.Math.BigDecimal(Java.Lang.Double.ToString(kiloByte));
                return result1.SetScale(2, Java.Math.RoundOptions.HalfUp).ToPlainString() + "KB";
            }

            double gigaByte = megaByte / 1024;
            if (gigaByte < 1)
            {
                Java.Math.BigDecimal result2 = new Java.Math.BigDecimal(Java.Lang.Double.ToString(megaByte));
                return result2.SetScale(2, Java.Math.RoundOptions.HalfUp).ToPlainString() + "MB";
            }

            double teraBytes = gigaByte / 1024;
            if (teraBytes < 1)
            {
                Java.Math.BigDecimal result3 = new Java.Math.BigDecimal(Java.Lang.Double.ToString(gigaByte));
                return result3.SetScale(2, Java.Math.RoundOptions.HalfUp).ToPlainString() + "GB";
            }
            Java.Math.BigDecimal result4 = new Java.Math.BigDecimal(teraBytes);
            return result4.SetScale(2, Java.Math.RoundOptions.HalfUp).ToPlainString() + "TB";
        }
    }
}
