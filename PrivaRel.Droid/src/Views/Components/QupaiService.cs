/*
 * Configures the recording SDK through QupaiServiceFix. Init copies the QupaiConfig defaults into
 * static fields and builds the project, export, thumbnail and session settings. It then
 * initialises the service and then the recorder, queues a set of music tracks, and finally starts
 * authorisation. These steps run in order on the calling thread, except the music, which is posted
 * to the main looper with a 100 ms delay.
 */
using Android.OS;
using Com.Duanqu.Qupai.Engine.Session;
using Com.Cynovio.Qupaiui;

namespace PrivaRel.Droid.Views.Components
{
    public class QupaiService
    {
        private static float mDurationLimit;
        private static float mMinDurationLimit;
        private static int mVideoBitrate;
        private static int mWaterMark = -1;
        private static string waterMarkPath;
        private static int beautySkinProgress = 0;

        public static void Init(Android.Content.Context context)
        {
            // 录制最大时长
            mDurationLimit = QupaiConfig.DEFAULT_DURATION_LIMIT;
            // 录制最小时长
            mMinDurationLimit = QupaiConfig.DEFAULT_MIN_DURATION_LIMIT;
            // 视频码率
            mVideoBitrate = QupaiConfig.DEFAULT_BITRATE;
            waterMarkPath = QupaiConfig.WATER_MARK_PATH;
            // This beauty level goes into the session below, with beauty skin turned on.
            beautySkinProgress = 80;

            // 导出视频配置
            ProjectOptions mProjectOptions = new ProjectOptions.Builder()
                .SetVideoSize(720, 720)
                .SetVideoFrameRate(30)
                .SetDurationRange(mMinDurationLimit, mDurationLimit)
                .Get();

            // 导出视频配置
            MovieExportOptions mExportOptions = new MovieExportOptions.Builder()
                .SetVideoBitrate(mVideoBitrate)
                .ConfigureMuxer("movflags", "+faststart")
                .Build();

            // Asks for 34 thumbnails per recording; the project options above fix a 720 by 720
            // frame at 30 frames per second within the configured duration range.
            ThumbnailExportOptions mThumbnailExportOptions = new ThumbnailExportOptions.Builder().SetCount(34).Get();

            // Combines camera facing 1, the beauty settings, and the export and thumbnail options
            // built above into one session description for InitRecord.
            VideoSessionCreateInfo mCreateInfo = new VideoSessionCreateInfo.Builder()
                .SetCameraFacing(1)
                .SetBeautyProgress(beautySkinProgress)
                .SetBeautySkinOn(true)
                .SetMovieExportOptions(mExportOptions)
                .SetThumbnailExportOptions(mThumbnailExportOptions)
                .Build();

           
            // The service is initialised first, then InitRecord receives the project and session
            // settings built above.
            QupaiServiceFix.Instance.InitQupaiService(context);
            QupaiServiceFix.Instance.InitRecord(mProjectOptions, mCreateInfo);

            // 给1.3.3录制SDK加载音乐
            new Handler(Looper.MainLooper).PostDelayed(() => {
                QupaiServiceFix.Instance.AddMusic(0, "Athena", "assets://music/Athena");
                QupaiServiceFix.Instance.AddMusic(1, "Box Clever", "assets://music/Box Clever");
                QupaiServiceFix.Instance.AddMusic(2, "Byebye love", "assets://music/Byebye love");
                QupaiServiceFix.Instance.AddMusic(3, "chuangfeng", "assets://music/chuangfeng");
                QupaiServiceFix.Instance.AddMusic(4, "Early days", "assets://music/Early days");
                QupaiServiceFix.Instance.AddMusic(5, "Faraway", "assets://music/Faraway");
                QupaiServiceFix.Instance.AddMusic(6, "Fly love", "assets://music/Fly love");
                QupaiServiceFix.Instance.AddMusic(7, "Got it alone", "assets://music/Got it alone");
                QupaiServiceFix.Instance.AddMusic(8, "High high", "assets://music/High high");
                QupaiServiceFix.Instance.AddMusic(9, "Inside of Me", "assets://music/Inside of Me");
                QupaiServiceFix.Instance.AddMusic(10, "Mine", "assets://music/Mine");
                QupaiServiceFix.Instance.AddMusic(11, "Missing You", "assets://music/Missing You");
                QupaiServiceFix.Instance.AddMusic(12, "Morning", "assets://music/Morning");
                QupaiServiceFix.Instance.AddMusic(13, "motianlun", "assets://music/motianlun");
                QupaiServiceFix.Instance.AddMusic(14, "Queen", "assets://music/Queen");
                QupaiServiceFix.Instance.AddMusic(15, "Rabbit", "assets://music/Rabbit");
                QupaiServiceFix.Instance.AddMusic(16, "Say Yes", "assets://music/Say Yes");
                QupaiServiceFix.Instance.AddMusic(17, "String", "assets://music/String");
                QupaiServiceFix.Instance.AddMusic(18, "Teenage dream", "assets://music/Teenage dream");
                QupaiServiceFix.Instance.AddMusic(19, "Theory", "assets://music/Theory");
            }, 100);

            // 启动授权
            QupaiServiceFix.Instance.InitAuth(context, "YOUR_QUPAI_APP_KEY", "YOUR_QUPAI_APP_SECRET", Com.Cynovio.Qupaiui.Utils.Constant.Space);
        }
    }
}
