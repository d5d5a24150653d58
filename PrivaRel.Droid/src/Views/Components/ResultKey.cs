/*
 * Shared keys: TAKE_VIDEO and TAKE_IMAGE are the request codes ImportMediaService starts the
 * selector with and checks on return.
 */
namespace PrivaRel.Droid.Views.Components
{
    public class ResultKey
    {
        public const string VIDEO_PATH_KEY = "video_path";
        public const string IMAGE_LIST_KEY = "image_list";
        public const int TAKE_VIDEO = 1001;
        public const int TAKE_IMAGE = 1002;
    }
}
