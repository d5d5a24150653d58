/*
 * Settings screen that shows the total cache size and clears caches on tap. The tap starts a
 * background task that clears the app caches and the image loader's disk cache; when it finishes,
 * OnPostExecute sends an empty message to a handler, whose HandleMessage recomputes the size and
 * writes it into the same text view.
 */
using System;
using Android.App;
using Android.OS;
using Android.Widget;
using PrivaRel.Core.ViewModels.Settings;
using Com.Nostra13.Universalimageloader.Core;
using PrivaRel.Droid.Tools;
using Android.Content;

namespace PrivaRel.Droid.Views.Settings
{
    [Activity(Label = "IndexView")]
    public class IndexView : BaseActivity<IndexViewModel>
    {

        MHandler handler;

        private class MHandler : global::Android.OS.Handler
        {
            private TextView cacheTextView;
            private Context context;

            public MHandler(Context c, TextView t)
            {
                this.context = c;
                this.cacheTextView = t;
            }

            public override void HandleMessage(Message msg)
            {
                // Ignores the message content; any message simply triggers a fresh size reading.
                cacheTextView.Text = CacheManager.GetTotalCacheSize(context);
            }

        }
        private class ClearCacheTask : global::Android.OS.AsyncTask
        {
            private Context context;
            private global::Android.OS.Handler handler;

            public ClearCacheTask(Context c, global::Android.OS.Handler h)
            {
                this.context = c;
                this.handler = h;
            }

            protected override Java.Lang.Object DoInBackground(params Java.Lang.Object[] @params)
            {
                // Runs on a worker thread so deleting files does not block the UI; the task has no
                // result, so it returns null.
                CacheManager.ClearAllCache(context);
                ImageLoader.Instance.ClearDiskCache();
                return null;
            }

            protected override void OnPostExecute(Java.Lang.Object result)
            {
                // OnPostExecute runs after the clearing is done, so the size read by the handler
                // reflects the emptied caches.
                handler.SendEmptyMessage(0);
            }
        }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentWithHeader(Resource.Layout.fragment_settings_setting, Resource.Layout.header_title);

            var cacheTv = FindViewById<TextView>(Resource.Id.txtCacheTag);
            cacheTv.Text = CacheManager.GetTotalCacheSize(this);
            var clearCache = FindViewById<RelativeLayout>(Resource.Id.clearCache);
            clearCache.Click += (s, e) =>
            {
                // A new handler and task are made on every tap; tapping again before the first
                // task ends runs two clears, each refreshing the label when done.
                handler = new MHandler(this, cacheTv);
                new ClearCacheTask(this, handler).Execute();
            };

        }
    }
}
