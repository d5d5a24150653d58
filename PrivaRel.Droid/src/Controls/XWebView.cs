/*
 * A WebView with JavaScript, DOM storage and an 8 MB app cache enabled, a thin progress bar along
 * its top edge, and events for the page life cycle and scrolling. Its private WebViewClient
 * reports back through the view's public fields and events. Page start clears an error mark, and
 * an error raises WebViewOnErroEvent and sets that mark. Page finish raises TitleChanged and
 * NavigationUrlChanged, and raises OnWebViewLoadFinish only if no error occurred since the page
 * started. The chrome client drives the progress bar, and setting HttpUrl loads a page.
 */
using System;
using Android.Content;
using Android.Webkit;
using Android.Util;
using Android.Views;
using Android.Widget;
using Android.Graphics;
using Android.Runtime;
using PrivaRel.Droid.Tools;
using MvvmCross.Core.ViewModels;
using PrivaRel.Core.ViewModels.Components;
using Android.Support.V4.Content;
using MvvmCross.Platform;
using PrivaRel.Core.Services;

namespace PrivaRel.Droid.Controls
{
    /// <summary>
    /// Scroll data handed to ScrollChanged subscribers; OnScrollChanged fills in only the two
    /// offsets.
    /// </summary>
    public class ScrollChangedEventArgs : EventArgs
    {
        public int OffSetX { get; set; }
        public int OffSetY { get; set; }
        public int ContentHeight { get; set; }
        public int CurrentHeight { get; set; }

        public ScrollChangedEventArgs()
        {
        }

        public ScrollChangedEventArgs(int offsetX, int offsetY, int contentHeight, int currentHeight)
        {
            this.OffSetX = offsetX;
            this.OffSetY = offsetY;
        }
    }

    public class XWebView : WebView
    {
        ScrollChangedEventArgs scrollChangedEventArgs;

        public ProgressBar progressBar;

        public MvxCommand<NavigationUrlChangedEventArgs> NavigationUrlChangedCommand;

        public event EventHandler<NavigationUrlChangedEventArgs> NavigationUrlChanged;
        public EventHandler WebViewOnErroEvent;
        public EventHandler OnWebViewLoadFinish;
        public bool isVisibility = true;

        public XWebView(Context context) : base(context)
        {
            Setting();

        }

        public XWebView(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
            Setting();
        }

        private void Setting()
        {
            this.Settings.JavaScriptEnabled = true;
            this.Settings.CacheMode = CacheModes.Default;
            this.Settings.DomStorageEnabled = true;
            // 1024 * 1024 * 8 = 8,388,608 bytes, stored under the app's cache directory.
            this.Settings.SetAppCacheMaxSize(1024 * 1024 * 8);
            this.Settings.SetAppCachePath(this.Context.CacheDir.AbsolutePath);
            this.Settings.AllowFileAccess = true;
            this.Settings.SetAppCacheEnabled(true);
            this.HorizontalScrollBarEnabled = false;
           
            var userAgent = Settings.UserAgentString;
            // Resolving IAppService requires it to be registered in the MvvmCross IoC container
            // before any XWebView is created. The tag and version are appended directly to the
            // default user agent string.
            this.Settings.UserAgentString = userAgent + "privarel/" + Mvx.Resolve<IAppService>().Version;
            //进度条
            progressBar = new ProgressBar(Context, null, Android.Resource.Attribute.ProgressBarStyleHorizontal);
            // WebView lays out its children with AbsoluteLayout params: full width, 3dp tall,
            // placed at x 0, y 0.
            progressBar.LayoutParameters = new AbsoluteLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, Utils.Dp2Px(3), 0, 0);
            progressBar.ProgressDrawable = Android.Support.V4.Content.ContextCompat.GetDrawable(Context, Resource.Drawable.progress_bar_states);
            this.AddView(progressBar);


            SetWebViewClient(new XWebViewClient());
            SetWebChromeClient(new XWebChromeClient());
        }

        public event EventHandler TitleChanged;
        public void OnWebViewLoadComplate()
        {
            if (TitleChanged != null) TitleChanged(this, EventArgs.Empty);
        }

        class XWebViewClient : WebViewClient, View.IOnTouchListener
        {
            private bool isFirstLoad;

            public XWebViewClient()
            {
                this.isFirstLoad = true;
            }

            public override void OnPageStarted(WebView view, string url, Bitmap favicon)
            {
                var wb = view as XWebView;
                // Clears the error mark at each page start, so an earlier failure doesn't hold
                // back OnWebViewLoadFinish for the new page.
                if (wb != null) wb.isVisibility = true;

                base.OnPageStarted(view, url, favicon);
            }

            public override void OnPageFinished(WebView view, string url)
            {
                base.OnPageFinished(view, url);

                var wb = view as XWebView;
                if (wb != null)
                {
                    var eventArgs = new NavigationUrlChangedEventArgs(url);
                    wb.OnWebViewLoadComplate();
                    // These handlers receive the client object, not the XWebView, as the sender.
                    if (wb.NavigationUrlChanged != null) wb.NavigationUrlChanged(this, eventArgs);

                    // Skipped after OnReceivedError on this page, so a failed load raises
                    // WebViewOnErroEvent plus the two events above but not this one.
                    if (wb.isVisibility && wb.OnWebViewLoadFinish != null) wb.OnWebViewLoadFinish(this, EventArgs.Empty);
                }
            }

            public override bool ShouldOverrideUrlLoading(WebView view, string url)
            {
                var eventArgs = new NavigationUrlChangedEventArgs(url);
                var wb = view as XWebView;
                if (wb != null)
                {
                    // The command can set Cancel on the args. Returning true then keeps the
                    // WebView from loading the URL, while false lets it load normally.
                    if (wb.NavigationUrlChangedCommand != null) wb.NavigationUrlChangedCommand.Execute(eventArgs);
                }

                if (eventArgs.Cancel)
                {
                    return true;
                }
                else
                {
                    return false;

                }
            }


            public override void OnReceivedError(WebView view, [GeneratedEnum] ClientError errorCode, string description, string failingUrl)
            {
                var wb = view as XWebView;
                if (wb != null)
                {
                    if(wb.WebViewOnErroEvent!=null) wb.WebViewOnErroEvent(this, EventArgs.Empty);
                    wb.isVisibility = false;
                }
            }

            public bool OnTouch(View v, MotionEvent e)
            {
                return true;
            }
        }

        class XWebChromeClient : WebChromeClient
        {
            public override void OnProgressChanged(WebView view, int newProgress)
            {
                var webView = view as XWebView;
                if ((webView as XWebView) != null)
                {
                    // Example: 35 shows the bar (if it was hidden) at 35 of its default maximum of
                    // 100. 100 hides it until the next partial progress report.
                    if (newProgress == 100)
                    {
                        webView.progressBar.Visibility = ViewStates.Gone;
                    }
                    else
                    {
                        if (webView.progressBar.Visibility == ViewStates.Gone)
                        {
                            webView.progressBar.Visibility = ViewStates.Visible;
                        }
                        webView.progressBar.Progress = newProgress;
                    }
                }
                base.OnProgressChanged(view, newProgress);
            }
        }

        private string _httpUrl;

        public string HttpUrl
        {
            get
            {
                return _httpUrl;
            }
            set
            {
                _httpUrl = value;
                OnUrlChanged();
            }
        }

        private void OnUrlChanged()
        {
            // Null or empty values are stored but load nothing; assigning the same URL again
            // reloads it.
            if (string.IsNullOrEmpty(_httpUrl)) return;

            this.LoadUrl(_httpUrl);
        }

        public event EventHandler<ScrollChangedEventArgs> ScrollChanged;

        protected override void OnScrollChanged(int l, int t, int oldl, int oldt)
        {
            base.OnScrollChanged(l, t, oldl, oldt);
            if (ScrollChanged != null)
            {
                // One args object is created lazily and reused for every event, so subscribers
                // must copy any values they need to keep.
                if (scrollChangedEventArgs == null)
                {
                    scrollChangedEventArgs = new ScrollChangedEventArgs();
                }
                scrollChangedEventArgs.OffSetX = l;
                scrollChangedEventArgs.OffSetY = t;
                ScrollChanged(this, scrollChangedEventArgs);
            }
        }

        private bool selfLoad = false;
        public bool SelfLoad
        {
            get
            {
                return selfLoad;
            }
            set
            {
                selfLoad = value;
            }
        }
    }
}
