/*
 * Static defaults read by QupaiService.Init: a duration range of 10 to 300, a bitrate of 3500000,
 * output paths, and a watermark asset.
 */
using PrivaRel.Droid.Tools;

namespace PrivaRel.Droid.Views.Components
{
    public class QupaiConfig
    {
        public QupaiConfig()
        {
        }

        // 录制最大时长
        public static float DEFAULT_DURATION_LIMIT = 300.0f;
        // 最小时长
        public static float DEFAULT_MIN_DURATION_LIMIT = 10.0f;
        // 视频码率
        public static int DEFAULT_BITRATE = 3500000;
        /// <summary>
        /// Computed once, when the class is first used, so every later read shares this path;
        /// THUMBPATH is this path with ".jpg" appended.
        /// </summary>
        public static string VIDEOPATH = FileUtils.NewOutgoingFilePath();
        public static string THUMBPATH = VIDEOPATH + ".jpg";
        public static string WATER_MARK_PATH = "assets://privarel/watermark/privarel-logo.png";
    }
}
