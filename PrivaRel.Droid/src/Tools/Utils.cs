/*
 * Static Android helpers shared by the app. Most of them go through CurrentTopActivity, which is
 * resolved from MvvmCross on every access, so they need an activity in the foreground. They cover
 * unit conversion, screen size, color and drawable lookup, opening a file with an external app,
 * running work on the UI thread, and the Unix time in milliseconds.
 */
using System;
using Android.App;
using Android.Views.InputMethods;
using Android.Views;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Square.OkHttp;
using Java.Net;
using Java.IO;
using Android.Webkit;
using Android.Util;
using System.Dynamic;
using System.Threading;

namespace PrivaRel.Droid.Tools
{
    public class Utils
    {
        /// <summary>
        /// dp转px
        /// </summary>
        /// <returns>The to px.</returns>
        /// <param name="dpValue">Dp value.</param>
        public static int Dp2Px(float dpValue)
        {
            // ApplyDimension multiplies by the screen density, and the cast truncates. For
            // example, 10.3 dp at density 2.0 gives 20.6, which becomes 20 px.
            return (int)TypedValue.ApplyDimension(ComplexUnitType.Dip, dpValue, CurrentTopActivity.Resources.DisplayMetrics);
        }

        /// <summary>
        /// sp转px
        /// </summary>
        /// <returns>The to px.</returns>
        /// <param name="spValue">Sp value.</param>
        public static int Sp2Px(float spValue)
        {
            return (int)TypedValue.ApplyDimension(ComplexUnitType.Sp, spValue, CurrentTopActivity.Resources.DisplayMetrics);
        }

        public static Color GetColor(int colorResId)
        {
            int color = global::Android.Support.V4.Content.ContextCompat.GetColor(CurrentTopActivity, colorResId);
            Color color2 = new Color(color);
            return color2;
        }

        /// <summary>
        /// 获取宽度dp
        /// </summary>
        /// <returns>The width.</returns>
        public static float DisplayDpiWidth()
        {
            var wm = CurrentTopActivity.WindowManager;
            DisplayMetrics outMetrics = new DisplayMetrics();
            CurrentTopActivity.WindowManager.DefaultDisplay.GetMetrics(outMetrics);

            // This divides pixels by density. For example, 1080 px at density 3.0 gives 360 dp.
            return (outMetrics.WidthPixels) / outMetrics.Density;
        }

        /// <summary>
        /// 获取高度dp
        /// </summary>
        /// <returns>The height.</returns>
        public static float DisplayDpiHeight()
        {
            var wm = CurrentTopActivity.WindowManager;
            DisplayMetrics outMetrics = new DisplayMetrics();
            CurrentTopActivity.WindowManager.DefaultDisplay.GetMetrics(outMetrics);

            return (outMetrics.HeightPixels) / outMetrics.Density;
        }

        /// <summary>
        /// 获取宽度
        /// </summary>
        /// <returns>The width.</returns>
        public static float DisplayPxWidth()
        {
            var wm = CurrentTopActivity.WindowManager;
            DisplayMetrics outMetrics = new DisplayMetrics();
            CurrentTopActivity.WindowManager.DefaultDisplay.GetMetrics(outMetrics);

            return (outMetrics.WidthPixels);
        }

        /// <summary>
        /// 获取高度
        /// </summary>
        /// <returns>The height.</returns>
        public static float DisplayPxHeight()
        {
            var wm = CurrentTopActivity.WindowManager;
            DisplayMetrics outMetrics = new DisplayMetrics();
            CurrentTopActivity.WindowManager.DefaultDisplay.GetMetrics(outMetrics);

            return (outMetrics.HeightPixels);
        }

        /// <summary>
        /// 获取DisplayMetrics
        /// </summary>
        /// <returns>The display metrics.</returns>
        public static DisplayMetrics DisplayMetrics()
        {
            var wm = CurrentTopActivity.WindowManager;
            DisplayMetrics outMetrics = new DisplayMetrics();
            CurrentTopActivity.WindowManager.DefaultDisplay.GetMetrics(outMetrics);

            return (outMetrics);
        }

        public static Activity CurrentTopActivity
        {
            get
            {
                // The current activity is looked up from the MvvmCross container on every access,
                // so the result changes as activities come and go.
                var currentActivity = MvvmCross.Platform.Mvx.Resolve<MvvmCross.Platform.Droid.Platform.IMvxAndroidCurrentTopActivity>();
                return currentActivity.Activity;
            }
        }

        /// <summary>
		/// Gets the drawable identifier.
		/// </summary>
		/// <param name="resourceName">Resource name.</param>
		public static int GetResourceId(string resourceName)
        {
            resourceName = GetResourceName(resourceName);
            if (string.IsNullOrEmpty(resourceName))
            {
                return 0;
            }
            // The drawable id is found by reflection over the generated Resource.Drawable fields.
            // A name with no matching field returns 0.
            var field = (typeof(Resource.Drawable)).GetField(resourceName);
            if (field == null)
            {
                return 0;
            }
            return (int)field.GetValue(null);
        }

        public static string[] Extends = new string[] { ".png", ".xml", ".jpg" };
        public static string GetResourceName(string resourceName)
        {
            if (string.IsNullOrEmpty(resourceName))
            {
                return "";
            }
            for (int i = 0; i < Extends.Length; i++)
            {
                // Only the first extension found in array order is handled. Replace removes every
                // occurrence of it, wherever it appears in the name. For example, "icon.png"
                // becomes "icon".
                if (resourceName.Contains(Extends[i]))
                {
                    resourceName = resourceName.Replace(Extends[i], "");
                    break;
                }
            }

            return resourceName;
        }

        public static int TouchSlop
        {
            get
            {
                return ViewConfiguration.Get(CurrentTopActivity).ScaledTouchSlop;
            }
        }

        public static void OpenFile(Android.Net.Uri uri, string type)
        {
            Intent intent = new Intent();
            // NewTask lets the viewer activity start as its own task.
            intent.AddFlags(ActivityFlags.NewTask);
            intent.SetAction(Intent.ActionView);
            intent.SetDataAndType(uri, type);
            Utils.CurrentTopActivity.StartActivity(intent);
        }

        public static void RequestMainThread(Action action)
        {
            // On the UI thread the action runs at once, and its exceptions reach the caller. From
            // any other thread it is posted, and its exceptions are swallowed.
            if (SynchronizationContext.Current == Application.SynchronizationContext)
            {
                action();
                return;
            }

            Application.SynchronizationContext.Post(x =>
            {
                MaskException(action);
            }, null);
        }

        public static void MaskException(Action action)
        {
            try
            {
                // Every exception from the action is discarded, and nothing is logged.
                action();
            }
            catch
            {

            }
        }

        /// <summary>
		/// 获取当前的时间戳
		/// </summary>
		/// <returns>The current time millis.</returns>
		public static long GetCurrentTimeMillis()
        {
            System.DateTime unixTime = new System.DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
            // This counts milliseconds since 1970-01-01 UTC, truncated to a whole number.
            long unix = (long)(System.DateTime.UtcNow - unixTime).TotalMilliseconds;
            return unix;
        }
    }
}
