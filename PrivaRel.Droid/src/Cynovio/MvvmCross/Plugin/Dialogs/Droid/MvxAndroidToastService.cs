/*
 * Shows short Android toasts for the dialogs plugin. Show posts the work to a Handler on the main
 * looper, so callers on any thread can use it, and the toast is built from the Context given to
 * the constructor.
 */
using Android.Content;
using Android.OS;
using Android.Widget;

namespace Cynovio.MvvmCross.Plugin.Dialogs.Droid
{
    /// <summary>
    /// 短暂提示（Toast）。
    /// </summary>
    public interface IMvxToastService
    {
        void Show(string message, bool isLong);
    }

    /// <summary>
    /// 在主线程上用应用的 Context 弹出 Toast，不依赖当前界面。
    /// </summary>
    public class MvxAndroidToastService : IMvxToastService
    {
        private readonly Context context;

        public MvxAndroidToastService(Context context)
        {
            this.context = context;
        }

        public void Show(string message, bool isLong)
        {
            // Posting instead of calling directly means the toast is made later on the main
            // thread, after Show has returned.
            new Handler(Looper.MainLooper).Post(() =>
            {
                Toast.MakeText(context, message, isLong ? ToastLength.Long : ToastLength.Short).Show();
            });
        }
    }
}
