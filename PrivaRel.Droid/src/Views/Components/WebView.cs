/*
 * Hosts a web page in an activity and exposes a JavaScript bridge named CSharp. Through it the
 * page reads device, version and user data, triggers share, login, navigation and toasts, and asks
 * for a picture or video. The view model uploads picked media off the UI thread, and the resulting
 * URL is sent back by loading a javascript: URL on the UI thread. After each load, an injected
 * script reports page images and description, which fill the share data. Load errors, connectivity
 * changes and a refresh button switch between the page and a no-network layout. Three small edit
 * activities follow.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;

using Android.App;
using Android.OS;
using Android.Webkit;
using Android.Widget;
using ME.Prirorex.Multi_image_selector;
using PrivaRel.Core;
using PrivaRel.Core.ViewModels.Components;
using PrivaRel.Droid.Controls;
using MvvmCross.Binding.Droid.BindingContext;
using MvvmCross.Core.ViewModels;
using MvvmCross.Droid.Views;
using MvvmCross.FieldBinding;
using Newtonsoft.Json;

namespace PrivaRel.Droid.Views.Components
{
    [Activity(Label = "WebView")]
    public class WebView : BaseActivity<WebViewModel>
    {
        private XWebView mWebView;
        /// <summary>
        /// Callback name last supplied by the three-argument TakeMediaFile; it is read when an
        /// upload finishes.
        /// </summary>
        private string TakeMediaFileCallBackMethodName;
        /// <summary>
        /// Set when a media picker is launched and cleared on resume, so the pause caused by the
        /// picker skips the page reload in OnPause.
        /// </summary>
        private bool StopVideoEnable;
        private const int REQUEST_VIDEO = 1001;
        private const int REQUEST_IMAGE = 1002;
        /// <summary>
        /// Kept in a field so OnDestroy can detach the same delegate instance. If it stayed
        /// attached, the connectivity object would keep referencing this activity.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler connectivityChangedHandler;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentWithHeader(Resource.Layout.WebViewLayout, Resource.Layout.ActionBarBack);
            mWebView = FindViewById<XWebView>(Resource.Id.mWebView);
            mWebView.TitleChanged += delegate (object s, EventArgs e)
            {
                Window.FindViewById<TextView>(Resource.Id.tv_content).Text = (s as XWebView).Title;
            };
            mWebView.NavigationUrlChanged += delegate (object sender, NavigationUrlChangedEventArgs e)
            {
                // Recomputed on every URL change so the back command follows the page history.
                ViewModel.CanGoBack.Value = mWebView.CanGoBack();
            };
            mWebView.NavigationUrlChangedCommand = ViewModel.NavigationUrlChangedCommand;
            // Interface objects take effect for pages loaded after this call, so it is added in
            // OnCreate; the name matches window.CSharp in GET_HTML_INFO.
            mWebView.AddJavascriptInterface(new XJavaScriptInterface(this), "CSharp");
            ViewModel.GoBackCommand = new MvxCommand(() =>
            {
                mWebView.GoBack();
            });
            var noifilayout = FindViewById<LinearLayout>(Resource.Id.ll_nowifi);
            FindViewById<Button>(Resource.Id.btn_refresh_nowifi).Click += delegate
            {
                mWebView.Reload();
            };
            mWebView.WebViewOnErroEvent += delegate
            {
                // A load error hides the page and shows the no-network layout; the refresh button
                // and connectivity handler reload from there.
                mWebView.Visibility = Android.Views.ViewStates.Gone;
                noifilayout.Visibility = Android.Views.ViewStates.Visible;
            };
            mWebView.OnWebViewLoadFinish += delegate
            {
                mWebView.Visibility = Android.Views.ViewStates.Visible;
                noifilayout.Visibility = Android.Views.ViewStates.Gone;
                // Every finished load reinjects the info script, so the share data follows the
                // current page.
                mWebView.LoadUrl(GET_HTML_INFO);
            };
            // The share dialog is bound to ShareViewModel, whose ShareData SetShareData fills.
            var d = new SharePanelDialog(this, (IMvxAndroidBindingContext)BindingContext);
            d.SetViewModel(ViewModel.ShareViewModel);

            connectivityChangedHandler = (sender, e) =>
            {
                // Only IsConnected changes act. The page reloads only if it is hidden, which
                // happens after a load error.
                if (e.PropertyName == "IsConnected")
                {
                    ViewModel.RefreshCommand?.Execute(null);
                    if (mWebView.Visibility == Android.Views.ViewStates.Gone)
                    {
                        mWebView.Reload();
                    }
                }
            };
            AppGlobal.Connectivity.PropertyChanged += connectivityChangedHandler;
        }

        protected override void OnDestroy()
        {
            AppGlobal.Connectivity.PropertyChanged -= connectivityChangedHandler;
            base.OnDestroy();
        }

        protected void SetShareData(string Img, string Desc)
        {
            // Img is the JSON array text from GET_HTML_INFO. A null or empty list leaves the share
            // data unchanged. Otherwise the description falls back to the title, and the first
            // image becomes the cover; for example ["a.png","b.png"] gives a.png.
            var imglist = JsonConvert.DeserializeObject<List<string>>(Img);
            if (imglist != null && imglist.Any())
            {
                ViewModel.ShareViewModel.ShareData.Title = mWebView.Title;
                ViewModel.ShareViewModel.ShareData.Content = string.IsNullOrEmpty(Desc) ? mWebView.Title : Desc;
                ViewModel.ShareViewModel.ShareData.Url = mWebView.HttpUrl;
                ViewModel.ShareViewModel.ShareData.CoverImgUrl = imglist[0];
                ViewModel.ShareViewModel.ShareData.ShareMediaType = Core.Services.ShareMediaType.Web;
            }
        }
        protected override void OnResume()
        {
            StopVideoEnable = false;
            base.OnResume();
        }
        protected override void OnPause()
        {
            // A pause not caused by a picker reloads the page.
            if (!StopVideoEnable)
            {
                if (mWebView != null) mWebView.Reload();
            }
            base.OnPause();
        }
        protected override void OnActivityResult(int requestCode, Result resultCode, Android.Content.Intent data)
        {
            // Only successful results act. An image result uploads the first selected path. A
            // video result resolves a file path from the returned URI and rejects image files with
            // a toast.
            if (resultCode == Result.Ok)
            {
                if (requestCode == REQUEST_IMAGE)
                {
                    IList<string> dataList = data.GetStringArrayListExtra(MultiImageSelectorActivity.ExtraResult);
                    if (dataList != null && dataList.Count > 0)
                    {
                        // The upload is awaited on a pool thread so the UI is not blocked; both
                        // callback helpers marshal back with RunOnUiThread.
                        Task.Run(async () =>
                        {
                            var url = await ViewModel.UploadImageFunc(dataList[0], null);
                            if (!string.IsNullOrEmpty(url))
                            {
                                // The URL goes both to the fixed page function
                                // androidTakeFileCallback, with the media type, and to the
                                // page-supplied callback.
                                AndroidTakeFileCallback("picture", url);
                                AndroidTakeFileCallbackNew(url);
                            }
                        });
                    }
                }
                else if (requestCode == REQUEST_VIDEO)
                {
                    string videoPath = Com.Cynovio.Qupaiui.Utils.FileUtils.GetPath(this, data.Data);
                    if (Com.Cynovio.Qupaiui.Utils.MediaFile.IsImageFileType(videoPath))
                    {
                        Toast.MakeText(this, "请不要选择图片", ToastLength.Short).Show();
                        return;
                    }
                    Task.Run(async () =>
                    {
                        var url = await ViewModel.UploadVideoFunc(videoPath);
                        if (!string.IsNullOrEmpty(url))
                        {
                            AndroidTakeFileCallback("video", url);
                            AndroidTakeFileCallbackNew(url);
                        }
                    });
                }
            }
        }
        private void AndroidTakeFileCallback(string type, string url)
        {
            RunOnUiThread(() => mWebView.LoadUrl($"javascript:androidTakeFileCallback({ToJsString(type)},{ToJsString(url)})"));
        }
        private void AndroidTakeFileCallbackNew(string url)
        {
            // An empty name or one that fails CallbackNamePattern calls nothing. The URL is
            // wrapped as {"data":url} and then quoted, so the callback receives JSON text.
            // Example: "a.mp4" arrives as {"data":"a.mp4"}.
            var methodName = TakeMediaFileCallBackMethodName;
            if (!IsCallbackName(methodName)) return;
            url = ToJson(url);
            RunOnUiThread(() => mWebView.LoadUrl($"javascript:{methodName}({ToJsString(url)})"));
        }
        /// <summary>
        /// Accepts an identifier or a dotted path, such as app.onFile, and rejects anything with
        /// calls, spaces or separators, such as f() or a;b, before the name is put into script
        /// text.
        /// </summary>
        private static readonly Regex CallbackNamePattern = new Regex(@"^[A-Za-z_$][A-Za-z0-9_$]*(\.[A-Za-z_$][A-Za-z0-9_$]*)*$");
        private static bool IsCallbackName(string name)
        {
            return !string.IsNullOrEmpty(name) && CallbackNamePattern.IsMatch(name);
        }
        private static string ToJsString(string value)
        {
            return JsonConvert.SerializeObject(value ?? "").Replace("%", "\\u0025");
        }
        /// <summary>
        /// Collects the src of every img into a JSON array string. It reads the content of a meta
        /// tag named description, case-insensitively, with the last match winning and '' when there
        /// is none. Both go to GetHtmlInfo.
        /// </summary>
        const string GET_HTML_INFO = "javascript:window.CSharp.GetHtmlInfo((function() {var images=document.querySelectorAll(\"img\");var imageUrls=[];[].forEach.call(images, function(el) { imageUrls[imageUrls.length] = el.src;}); return JSON.stringify(imageUrls);})(),(function() {var meta = document.getElementsByTagName('meta');var share_desc = '';for (i in meta) {if (typeof meta[i].name != 'undefined' && meta[i].name.toLowerCase() == 'description') {share_desc = meta[i].content;}}return share_desc;})())";
        private string ToJson(string data)
        {
            // A null value becomes an empty string under the data key.
            return JsonConvert.SerializeObject(new { data = data ?? "" });
        }
        /// <summary>
        /// The WebView calls bridge methods on a background thread, not the UI thread, so Share,
        /// GetHtmlInfo and the script callbacks go through RunOnUiThread. JavascriptInterface makes
        /// a method visible to page script, and Export generates the Java method for it.
        /// </summary>
        class XJavaScriptInterface : Java.Lang.Object
        {
            WebView parent;
            public XJavaScriptInterface(WebView p)
            {
                parent = p;
            }
            [Android.Webkit.JavascriptInterface]
            [Java.Interop.Export]
            public void GetDeviceInfo(string callBackMethodName)
            {
                var str = parent.ViewModel.GetDeviceInfoFunc();
                // Device info is passed as given, while GetAppVersion and GetLoginUserId wrap
                // their value as {"data":...}.
                JavascriptCallBack(str, callBackMethodName);
            }
            [Android.Webkit.JavascriptInterface]
            [Java.Interop.Export]
            public void GetAppVersion(string callBackMethodName)
            {
                var str = parent.ViewModel.GetAppVersionFunc();
                JavascriptCallBack(parent.ToJson(str), callBackMethodName);
            }
            [Android.Webkit.JavascriptInterface]
            [Java.Interop.Export]
            public void GetLoginUserId(string callBackMethodName)
            {
                var str = parent.ViewModel.GetLoginUserIdFunc().ToString();
                JavascriptCallBack(parent.ToJson(str), callBackMethodName);
            }
            [Android.Webkit.JavascriptInterface]
            [Java.Interop.Export]
            public void Share()
            {
                parent.RunOnUiThread(() =>
                {
                    parent.ViewModel.ShareFunc();
                });
            }
            [Android.Webkit.JavascriptInterface]
            [Java.Interop.Export]
            public void Login()
            {
                parent.ViewModel.LoginFunc();
            }
            [Android.Webkit.JavascriptInterface]
            [Java.Interop.Export]
            public void OpenUri(string url)
            {
                parent.ViewModel.OpenUriFunc(url);
            }
            [Android.Webkit.JavascriptInterface]
            [Java.Interop.Export]
            public void StatusBarTip(string msg)
            {
                parent.ViewModel.StatusBarTipFunc(msg);
            }
            [Android.Webkit.JavascriptInterface]
            [Java.Interop.Export]
            public void Toast(string msg)
            {
                parent.ViewModel.ToastFunc(msg);
            }
            [Android.Webkit.JavascriptInterface]
            [Java.Interop.Export]
            public void GetHtmlInfo(string img, string content)
            {
                parent.RunOnUiThread(() => parent.SetShareData(img, content));
            }

            [Android.Webkit.JavascriptInterface]
            [Java.Interop.Export]
            public void TakeMediaFile(string mediaType, string updataUrl, string callBackMethodName)
            {
                // Set before the picker starts so the OnPause it causes does not reload the page.
                // A media type other than video or picture launches nothing.
                parent.StopVideoEnable = true;
                switch (mediaType)
                {
                    case "video":
                        TakeVideo();
                        break;
                    case "picture":
                        TakePicture();
                        break;
                }
                // Stored after the launch and read only when the upload completes. The
                // two-argument overload leaves any earlier stored name in place.
                parent.TakeMediaFileCallBackMethodName = callBackMethodName;
            }
            [Android.Webkit.JavascriptInterface]
            [Java.Interop.Export]
            public void TakeMediaFile(string mediaType, string updataUrl)
            {
                parent.StopVideoEnable = true;
                switch (mediaType)
                {
                    case "video":
                        TakeVideo();
                        break;
                    case "picture":
                        TakePicture();
                        break;
                }
            }
            private void JavascriptCallBack(string data, string callBackMethodName)
            {
                // Same name check as the media callback; a rejected name sends nothing.
                if (!IsCallbackName(callBackMethodName)) return;
                parent.RunOnUiThread(() => parent.mWebView.LoadUrl($"javascript:{callBackMethodName}({ToJsString(data)})"));
            }
            private void TakePicture()
            {
                MultiImageSelector multiImageSelector = MultiImageSelector.Create();
                multiImageSelector.ShowCamera(true);
                multiImageSelector.Count(1);
                multiImageSelector.ChooseImage(true);
                multiImageSelector.Multi(); // 多选模式
                // The selection arrives in OnActivityResult under REQUEST_IMAGE.
                multiImageSelector.Start(parent, REQUEST_IMAGE);
            }
            private void TakeVideo()
            {
                // Opens a content chooser limited to videos; the picked URI arrives in
                // OnActivityResult under REQUEST_VIDEO.
                var intent = new Android.Content.Intent(Android.Content.Intent.ActionGetContent, Android.Provider.MediaStore.Video.Media.ExternalContentUri);
                intent.SetType("video/*");
                parent.StartActivityForResult(intent, REQUEST_VIDEO);
            }
        }
    }

    [Activity(Label = "SigleEditTextView")]
    public class SigleEditTextView : BaseActivity
    {
        private EditTextClear myEdittext;
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentWithHeader(Resource.Layout.SigleEditTextViewLayout, Resource.Layout.ActionBarBack);
            myEdittext = FindViewById<EditTextClear>(Resource.Id.edtContent);
            var viewmodel = ViewModel as SigleEditTextViewModel;
            // Number allows decimals and Phone uses the phone keypad; any other input type keeps
            // the layout's setting.
            switch (viewmodel.InputType)
            {
                case SigleEditTextViewModel.EnumInputType.Number:
                    myEdittext.InputType = Android.Text.InputTypes.ClassNumber | Android.Text.InputTypes.NumberFlagDecimal; SetSelection();
                    break;
                case SigleEditTextViewModel.EnumInputType.Phone:
                    myEdittext.InputType = Android.Text.InputTypes.ClassPhone; SetSelection();
                    break;
            }
        }
        private void SetSelection()
        {
            // Puts the caret after existing text once the input type is set; empty text is left
            // alone.
            if (!string.IsNullOrEmpty(myEdittext.Text)) myEdittext.SetSelection(myEdittext.Text.Length);
        }
    }

    [Activity(Label = "SigleEditTextView")]
    public class SigleEditAreaView : BaseActivity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // This activity and EditCWHView only inflate their layout under the back-button
            // header.
            SetContentWithHeader(Resource.Layout.SigleEditAreaLayout, Resource.Layout.ActionBarBack);
        }
    }

    [Activity(Label = "SigleEditTextView")]
    public class EditCWHView : BaseActivity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentWithHeader(Resource.Layout.EditCWHLayout, Resource.Layout.ActionBarBack);
        }
    }
}
