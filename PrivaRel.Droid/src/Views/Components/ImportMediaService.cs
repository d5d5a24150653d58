/*
 * A singleton that opens the multi image selector for either one video or up to nine images. It
 * turns the chosen or recorded media into calls on an INavigation implemented by the calling
 * activity. Callers start a selection with ImportVideo or ImportImage and must forward their own
 * OnActivityResult here. A video picked inside the selector also arrives through
 * MySelectComplatedListener, which calls the same OnActivityResult. The navigation target is kept
 * in a shared field and replaced by the context of each successful result.
 */
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Com.Cynovio.Qupaiui;
using PrivaRel.Droid.Tools;
using ME.Prirorex.Multi_image_selector;
using ME.Prirorex.Multi_image_selector.Adapter;

namespace PrivaRel.Droid.Views.Components
{
    public class ImportMediaService
    {
        private List<string> mSelecteImages;
        private INavigation navigation = null;
        /// <summary>
        /// The constructor is private, so every caller goes through this one instance and shares
        /// its navigation field.
        /// </summary>
        public static ImportMediaService Instance = new ImportMediaService();

        private ImportMediaService()
        {

        }

        public void SetNavigation(INavigation nav)
        {
            navigation = nav;
        }

        /// <summary>
        /// 导入视频
        /// </summary>
        /// <param name="activity"></param>
        public void ImportVideo(Activity activity)
        {
            var selector = MultiImageSelector.Create();
            selector.ShowCamera(true);
            // Allows one video, with the camera entry shown; results come back under request code
            // TAKE_VIDEO.
            selector.Count(1);
            selector.ChooseImage(false);
            selector.Single();
            selector.Origin(mSelecteImages);
            selector.Start(activity, ResultKey.TAKE_VIDEO);
            // A tap on the shoot button closes the selector and opens the recorder. A single pick
            // goes straight to OnActivityResult through the listener, with the selector activity
            // passed along.
            selector.SetOnShootBtnClickListener(new MyShootBtnClickListener(activity));
            selector.SetOnSelectComplatedListener(new MySelectComplatedListener(this, activity));
        }

        /// <summary>
        /// 导入图片
        /// </summary>
        /// <param name="activity"></param>
        public void ImportImage(Activity activity)
        {
            var selector = MultiImageSelector.Create();
            selector.ShowCamera(true);
            // Up to nine images may be picked; the result returns only through the caller's own
            // OnActivityResult with TAKE_IMAGE.
            selector.Count(9);
            selector.ChooseImage(true);
            selector.Multi();
            selector.Origin(mSelecteImages);
            selector.Start(activity, ResultKey.TAKE_IMAGE);
        }

        public void OnActivityResult(Context context, int requestCode, Result resultCode, Intent data, Context mediaSelectorContext = null)
        {
            // Any result other than OK, or a context that does not implement INavigation, is
            // ignored.
            if (resultCode == Result.Ok && context is INavigation)
            {
                navigation = context as INavigation;

                // Request code 10001 carries a RecordResult bundle; its duration and thumbnail
                // array go to ThumbnailJob, which produces the thumbnail paths passed on.
                if (requestCode == 10001)
                {
                    var ret = new RecordResult(data);
                    string[] thumbnails = ThumbnailJob.Instance.GetQupaiThumbnailPath(ret.Duration, ret.GetThumbnail());
                    string path = ret.Path;
                    if (navigation != null)
                        navigation.ToEditVideo(path, thumbnails);
                }
                else if (requestCode == ResultKey.TAKE_IMAGE)
                {
                    IList<string> mediaPaths = data.GetStringArrayListExtra("select_result");
                    var urlResult = "";
                    if (mediaPaths != null)
                    {
                        for (var i = 0; i < mediaPaths.Count; i++)
                        {
                            var split = i == mediaPaths.Count - 1 ? "" : ",";
                            urlResult += "file://" + mediaPaths[i] + split;
                        }
                    }

                    if (navigation != null)
                        navigation.ToEditImage(urlResult);
                }
                else if (requestCode == ResultKey.TAKE_VIDEO)
                {
                    IList<string> videoUrls = data.GetStringArrayListExtra("select_result");
                    // An empty selection ends here without navigating.
                    if (videoUrls.Count <= 0)
                    {
                        return;
                    }

                    // When the selector's own context is given, thumbnails are built with it and
                    // the selector activity is finished before navigating; otherwise the caller's
                    // context is used and nothing is finished.
                    if (mediaSelectorContext != null)
                    {
                        ThumbnailJob.Instance.Start(mediaSelectorContext, videoUrls[0], (urls) =>
                        {
                            (mediaSelectorContext as Activity)?.Finish();
                            if (navigation != null)
                                navigation.ToEditVideo(videoUrls[0], urls);
                        });
                    }
                    else
                    {
                        ThumbnailJob.Instance.Start(context, videoUrls[0], (urls) =>
                        {
                            if (navigation != null)
                                navigation.ToEditVideo(videoUrls[0], urls);
                        });
                    }
                }
            }
        }

        /// <summary>
        /// Handles the selector's shoot button: it closes the selector unless that is already
        /// finishing, then opens the recording page from the activity that started the import.
        /// </summary>
        private class MyShootBtnClickListener : Java.Lang.Object, IOnShootBtnClickListener
        {
            private Activity activity = null;
            public MyShootBtnClickListener(Activity act)
            {
                this.activity = act;
            }
            public void OnClick(Activity mSelectorActivity)
            {
                if (!mSelectorActivity.IsFinishing)
                {
                    mSelectorActivity.Finish();
                }
                QupaiServiceFix.Instance.ShowRecordPageWithAuth(activity);
            }
        }

        private class MySelectComplatedListener : Java.Lang.Object, IOnSelectComplatedListener
        {
            private ImportMediaService parent;
            private Context context;
            public MySelectComplatedListener(ImportMediaService parent, Context context)
            {
                this.parent = parent;
                this.context = context;
            }
            /// <summary>
            /// Wraps the single URL in an intent under "select_result" so it follows the same
            /// TAKE_VIDEO path as a normal activity result; this proceeds only if the starting
            /// activity implements INavigation.
            /// </summary>
            public void SingleSelected(Context imageSelectorContext, string url)
            {
                Intent intent = new Intent();
                intent.PutStringArrayListExtra("select_result", new List<string> { url });
                parent.OnActivityResult(context, ResultKey.TAKE_VIDEO, Result.Ok, intent, imageSelectorContext);
            }

            public void MulitSelected(IList<string> p0)
            {
            }
        }

        /// <summary>
        /// Implemented by activities that start an import: ToEditImage receives the comma-joined
        /// file URLs, and ToEditVideo receives a video path with its thumbnail list.
        /// </summary>
        public interface INavigation
        {
            void ToEditVideo(string videoUrl, IList<string> imageList);
            void ToEditImage(string urls);
        }
    }
}
