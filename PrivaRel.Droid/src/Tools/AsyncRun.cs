/*
 * Posts a callback to the main looper's handler, so it runs later on the UI thread, not inline.
 */
using System;
using Android.OS;
using Java.Lang;

namespace PrivaRel.Droid.Tools
{

    // 异步任务
    public class AsyncRun
    {

        public static void Run(Action callBack)
        {
            Handler handler = new Handler(Android.OS.Looper.MainLooper);
            var runnable = new Java.Lang.Runnable(callBack);
            handler.Post(runnable);
        }
    }
}
