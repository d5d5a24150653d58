/*
 * Reads the recorder's result bundle, stored under "qupai.edit.result" in an intent, and exposes
 * its path, thumbnail array and duration.
 */
using Android.Content;
using Android.OS;

namespace PrivaRel.Droid.Views.Components
{
    public class RecordResult
    {
        public static string RESULT_KEY = "qupai.edit.result";
        public static string XTRA_PATH = "path";
        public static string XTRA_THUMBNAIL = "thumbnail";
        public static string XTRA_DURATION = "duration";

        private Bundle _Bundle;

        public RecordResult(Intent intent)
        {
            // Only the bundle is captured here and each getter reads from it on demand, so an
            // intent without this extra leaves _Bundle null and the getters throw.
            _Bundle = intent.GetBundleExtra(RESULT_KEY);
        }

        public string Path
        {
            get { return _Bundle.GetString(XTRA_PATH); }
        }

        public string[] GetThumbnail()
        {
            return _Bundle.GetStringArray(RecordResult.XTRA_THUMBNAIL);
        }

        public long Duration
        {
            get { return _Bundle.GetLong(RecordResult.XTRA_DURATION); }
        }
    }
}
