/*
 * Extracts cover thumbnails from a video with the Qupai render library and hands their paths to a
 * callback. Start reads the video's metadata through GetVideoContent to build a JSON scene
 * description. It feeds that to a RenderTask that writes PNG frames into the thumbnail folder,
 * after first emptying the folder. A loading dialog tracks the work: MyRenderTaskListener shows
 * it, updates the percentage, collects the folder's files on completion, calls the callback and
 * dismisses it. Dismissing the dialog stops the render manager. GetQupaiThumbnailPath thins a
 * thumbnail list for short videos.
 */
using Android.Content;
using Android.Graphics;
using Android.Media;
using Com.Duanqu.Qupai.Frontend.Android;
using Com.Duanqu.Qupai.Render;
using Com.Duanqu.Qupai.Stage.Android;
using Java.IO;
using PrivaRel.Droid.Controls;
using System;
using System.Collections.Generic;

namespace PrivaRel.Droid.Tools
{
    public class ThumbnailJob
    {
        /// <summary>
        /// Shared single instance; the constructor is private and the class keeps no other state,
        /// so calls to Start do not depend on each other.
        /// </summary>
        public static ThumbnailJob Instance = new ThumbnailJob();

        private ThumbnailJob()
        {

        }
        public void Start(Context context, string videoUrl, Action<List<string>> action)
        {
            LoadingDialog dialog = new LoadingDialog(context);
            StageHost stageHost = new StageHost.Builder().AddBitmapResolver(new BitmapLoader(context)).Get();
            // The output name is a pattern with a %d placeholder inside the thumbnail folder,
            // handed to the task through SetOutputURL.
            string thumbName = FileUtils.GetVideoThumbPath() + "/export-%d.png";
            RenderTask task = new RenderTask(stageHost);
            task.SetContent(GetVideoContent(videoUrl), null, FileUtils.GetVideoThumbPath());
            task.SetOutputURL(thumbName);

            RenderTaskManager mRenderTaskManager = new RenderTaskManager();
            mRenderTaskManager.AddTask(task, 0, 20);//从第0帧开始，提取20帧
            mRenderTaskManager.SetOnRenderTaskListener(new MyRenderTaskListener(dialog, action));
            // The folder is created and emptied before mRenderTaskManager.Start because
            // OnRenderTaskCompletion reports every file found in it. Without this, images left
            // from an earlier video would be returned too.
            File f = new File(FileUtils.GetVideoThumbPath());
            if (!f.Exists())
                f.Mkdirs();
            DeleteAllFiles(f);
            mRenderTaskManager.Start();
            // Any dismissal stops the manager, including the listener's own Dismiss after
            // completion or error, so backing out of the dialog also cancels rendering.
            dialog.DismissEvent += (s, e) =>
            {
                mRenderTaskManager.Stop();
            };
        }

        /// <summary>
        /// 删除文件夹下所有的文件
        /// </summary>
        /// <param name="root"></param>
        void DeleteAllFiles(File root)
        {
            // ListFiles returns null for a plain file or on an I/O error, and the null check turns
            // that into a no-op. That is why the recursive call on a file below does nothing
            // before the file is deleted.
            File[] files = root.ListFiles();
            if (files != null)
                foreach (File f in files)
                {
                    if (f.IsDirectory)
                    {
                        DeleteAllFiles(f);
                        try
                        {
                            // Exceptions from Delete are swallowed so one failing entry does not
                            // stop the rest; a false result from Delete is also ignored.
                            f.Delete();
                        }
                        catch (Exception)
                        {
                        }
                    }
                    else
                    {
                        if (f.Exists())
                        {
                            DeleteAllFiles(f);
                            try
                            {
                                f.Delete();
                            }
                            catch (Exception)
                            {
                            }
                        }
                    }
                }
        }

        string GetVideoContent(String path)
        {
            MediaMetadataRetriever mmr = new MediaMetadataRetriever();
            mmr.SetDataSource(path);
            string duration = mmr.ExtractMetadata(MetadataKey.Duration);//时长(毫秒)
            string width = mmr.ExtractMetadata(MetadataKey.VideoWidth);//宽度
            string height = mmr.ExtractMetadata(MetadataKey.VideoHeight);//高度
            string rotation = mmr.ExtractMetadata(MetadataKey.VideoRotation);// 视频的顺时针旋转角度,这是用来录制视频时看是否有旋转过.值有0，90，180，270
            mmr.Release();
            // Convert.ToInt32 turns a null string into 0, so a file without rotation metadata is
            // handled as unrotated.
            int Rotation = System.Convert.ToInt32(rotation);
            // For 90 or 270 degrees, width and height are swapped so the rest works in displayed
            // orientation. Example: 1920x1080 rotated 90 becomes width 1080 and height 1920.
            if (Rotation == 90 || Rotation == 270)
            {
                string tempWH = height;
                height = width;
                width = tempWH;
            }
            int durationSec = Convert.ToInt32(duration);
            int vWidth = Convert.ToInt32(width);
            int vHeight = Convert.ToInt32(height);
            // The end point is in seconds with one decimal. Example: 12345 ms gives "12.3".
            string outPoint = (durationSec / 1000.0).ToString("0.0");
            string timeStep = "1000";
            // Up to 34 seconds the step stays 1000 ms. Longer videos use an integer step of
            // duration/34, which keeps about 34 steps across the clip. Example: 68000 ms gives a
            // step of 2000.
            if (durationSec > 34000)
            {
                timeStep = (durationSec / 34).ToString();
            }
            string vRemapper;//映射
            string transform;//变换
            if (Rotation == 90 || Rotation == 270)
            {
                // Nine numbers in the same layout as the joined matrix string below. The
                // translation uses the already swapped size. Example: a rotated video whose
                // swapped width is 1080 gets "[ 0.0, -1.0,1080, ...".
                vRemapper = Rotation == 90
                    ? "[ 0.0, -1.0," + vWidth + ", 1.0, 0.0, 0.0, 0.0, 0.0, 1.0 ]"
                    : "[ 0.0, 1.0, 0.0, -1.0, 0.0," + vHeight + ", 0.0, 0.0, 1.0 ]";
                Matrix matrix = new Matrix();
                // The pivot is the centre computed with integer division. Example: 1080x1920 gives
                // (540, 960).
                matrix.SetRotate(Rotation, vWidth / 2, vHeight / 2);
                // ToShortString prints the matrix as three bracketed rows. Replacing "][" with ","
                // joins them into one nine-number JSON array.
                transform = matrix.ToShortString().Replace("][", ",");
            }
            else
            {
                Matrix matrix = new Matrix();
                // Scales by the width/height ratio and its inverse. Example: 1280x720 gives x
                // 1.777... and y 0.5625.
                matrix.SetScale((float)(vWidth * 1.0 / vHeight), (float)(vHeight * 1.0 / vWidth));
                transform = matrix.ToShortString().Replace("][", ",");
                vRemapper = transform;//映射跟变换矩阵设置成一样的
            }
            // The scene is assembled as raw text. Numbers go in unquoted, and the video path goes
            // inside quotes as given. vRemapper is used as the VideoView transform, and transform
            // is used for the watermark ImageView.
            string videoContent = "{\"duration\" : " + duration + ",\"height\" : " + vHeight + ",\"root\" : "
                + "{\"kind\" : \"ActorGroup\",\"height\" :" + vHeight + ",\"width\" :" + vWidth
                + ",\"vChild\" : [ {\"kind\" : \"ActorGroup\",\"height\" : " + vHeight + ",\"width\" :" + vWidth
                + ",\"vChild\" : [ {\"kind\" : \"ActorGroup\",\"height\" : " + vHeight + ",\"width\" : " + vWidth
                + ",\"vChild\" : [ {\"kind\" : \"VideoView\",\"height\" : " + vWidth + ",\"inPoint\" : 0.0,\"outPoint\" : " + outPoint
                + ",\"transform\" :" + vRemapper + ",\"width\" : " + vHeight + ",\"src\" : \"" + path + "\",\"streamIndex\" : 0,\"timeRemapper\" : null,\"name\" : \"com.duanqu.qupai.stage.scene.VideoView@49ac610\"} ],\"vRemapper\" : null,\"name\" : \"com.duanqu.qupai.stage.scene.ActorGroup@1e9f6509\"} ],\"vRemapper\" : null,\"name\" : \"com.duanqu.qupai.stage.scene.ActorGroup@89cf30e\"}, {\"kind\" : \"ImageView\",\"transform\" :"
                + transform + ",\"src\" : \"assets://Qupai/watermark/qupai-logo.png\",\"name\" : \"com.duanqu.qupai.stage.scene.ImageView@2e5048c5\"} ],\"vRemapper\" : null,\"name\" : \"com.duanqu.qupai.stage.scene.ActorGroup@3bb9321a\"},\"timeScale\" : 1000,\"timeStep\" : "
                + timeStep + ",\"width\" :" + vWidth + "}";

            return videoContent;
        }

        /// <summary>
        /// 获取到切好的20个封面
        /// </summary>
        /// <param name="duration">视频时长（纳秒）</param>
        /// <param name="thumbs">所有的缩略图</param>
        /// <returns></returns>
        public string[] GetQupaiThumbnailPath(long duration, string[] thumbs)
        {
            // Nanoseconds are truncated to whole seconds, with a floor of 1. Example: 10.9e9
            // becomes 10.
            int durationSec = Math.Max((int)(duration / 1000000000.0), 1);
            // Under 34 seconds, one thumbnail per second is taken at a stride of 34/durationSec.
            // Example: 10 s gives stride 3 and indices 0, 3, ..., 27, so thumbs must reach index
            // (durationSec-1)*step. Longer videos return the array unchanged.
            if (durationSec < 34)
            {
                List<string> newArray = new List<string>();
                int step = 34 / durationSec;
                for (int i = 0; i < durationSec; i++)
                {
                    int index = i * step;
                    newArray.Add(thumbs[index]);
                }
                return newArray.ToArray();
            }
            return thumbs;
        }

        /// <summary>
        /// Derives from Java.Lang.Object because implementing a Java listener interface from C#
        /// needs a Java peer object.
        /// </summary>
        class MyRenderTaskListener : Java.Lang.Object, RenderTaskManager.IOnRenderTaskListener
        {
            private Action<List<string>> CompletionCallBack;
            private LoadingDialog dialog;
            public MyRenderTaskListener(LoadingDialog dialog, Action<List<string>> callBack)
            {
                this.dialog = dialog;
                CompletionCallBack = callBack;
            }
            public void OnRenderTaskCompletion(long p0)
            {
                //执行回调
                File[] files = new File(FileUtils.GetVideoThumbPath()).ListFiles();
                // The order is whatever ListFiles returns, and a null listing gives an empty list.
                // The callback runs before the dialog is dismissed.
                List<String> paths = new List<string>();
                if (files != null)
                {
                    foreach (File f in files)
                    {
                        paths.Add(f.Path);
                    }
                }
                CompletionCallBack?.Invoke(paths);
                dialog.Dismiss();
            }
            public void OnRenderTaskError(int p0)
            {
                // An error dismisses the dialog without calling the callback, and the dismiss
                // handler from Start then stops the manager.
                dialog.Dismiss();
            }

            public void OnRenderTaskProgress(int progress)
            {
                if (!dialog.IsShowing)
                    dialog.Show();
                // The first progress report shows the dialog. The percentage is progress/19*100
                // truncated; for example, 9 gives 47 and 19 gives 100.
                int percent = (int)(progress * 1.0 / 19 * 100);
                dialog.SetLoadingMsg(string.Format("生成封面中...{0}%", percent));
            }
        }
    }
}
