/*
 * Process-wide holder for one OkHttp client, configured to keep cookies and to use a 20-second
 * connect timeout. Callers use the static PostAsync, which builds a form-encoded POST with
 * optional repeated headers and enqueues it on OkHttp. OkHttp runs the call off the calling thread
 * and reports through a CallBackImpl built from the success and failure delegates. GetOkHttpClient
 * exposes the same client, so settings changed through SetConnectTimeout apply to every later
 * request.
 */
using System;
using Square.OkHttp;
using Java.Net;
using Java.Util.Concurrent;
using System.Collections.Generic;
using Android.App;
using Java.IO;
using Android.OS;
using Android.Provider;

namespace PrivaRel.Droid.Tools.HttpTools
{
    public class OkHttpClientManager
    {
        private static readonly object mInstanceLock = new object();
        private static OkHttpClientManager mInstance;
        private OkHttpClient mOkHttpClient;
        private Handler mDelivery;
        /// <summary>
        /// The value is in seconds, because it is paired with TimeUnit.Seconds in the constructor.
        /// </summary>
        private long mRequestTimeOut = 20;

        private OkHttpClientManager()
        {
            mOkHttpClient = new OkHttpClient();
            // Cookies are stored in memory for this client only. AcceptOriginalServer rejects
            // cookies whose domain does not match the responding host.
            mOkHttpClient.SetCookieHandler(new CookieManager(null, CookiePolicy.AcceptOriginalServer));
            mOkHttpClient.SetConnectTimeout(mRequestTimeOut, TimeUnit.Seconds);
            mDelivery = new Handler(Looper.MainLooper);
        }

        public static OkHttpClientManager Instance
        {
            get
            {
                // Double-checked locking. The lock is taken only while the instance is still null,
                // and the second check stops two threads that both saw null from each creating a
                // client.
                if (mInstance == null)
                {
                    lock (mInstanceLock)
                    {
                        if (mInstance == null)
                        {
                            mInstance = new OkHttpClientManager();
                        }
                    }
                }
                return mInstance;
            }
        }

        public static void SetConnectTimeout(long timeOut)
        {
            // This changes the shared client in place, so every later request uses the new
            // timeout, not just the caller's.
            Instance.mOkHttpClient.SetConnectTimeout(timeOut, TimeUnit.Seconds);
        }

        public static OkHttpClient GetOkHttpClient()
        {
            return Instance.mOkHttpClient;
        }

        private Response _Get(string url)
        {
            Request request = new Request.Builder()
                    .Url(url)
                    .Build();
            // Execute blocks the calling thread until the response arrives. The caller owns the
            // response body.
            Response response = mOkHttpClient.NewCall(request).Execute();
            return response;
        }

        private string _GetAsString(string url)
        {
            return _Get(url).Body().String();
        }

        private void _GetAsync(string url, Action<Response> success, Action<Request, Java.IO.IOException> fail)
        {
            Request request = new Request.Builder().Url(url).Build();
            DeliveryResult(success, fail, request);
        }

        private Response _Post(string url, Dictionary<string, string> param)
        {
            Request request = BuildPostRequest(url, param);
            Response response = mOkHttpClient.NewCall(request).Execute();
            return response;
        }

        private string _PostAsString(string url, Dictionary<string, string> param)
        {
            return _Post(url, param).Body().String();
        }

        private void _PostAsync(string url, Dictionary<string, string> param, Dictionary<string, string[]> headers, Action<Response> success, Action<Request, Java.IO.IOException> fail)
        {
            Request request = BuildPostRequest(url, param, headers);
            DeliveryResult(success, fail, request);
        }

        public static void PostAsync(string url, Dictionary<string, string> param, Dictionary<string, string[]> headers, Action<Response> success, Action<Request, Java.IO.IOException> fail)
        {
            Instance._PostAsync(url, param, headers, success, fail);
        }

        private void DeliveryResult(Action<Response> success, Action<Request, Java.IO.IOException> fail, Request request)
        {
            // Enqueue returns immediately. OkHttp invokes exactly one of the callback's paths on
            // its own worker thread.
            mOkHttpClient.NewCall(request).Enqueue(new CallBackImpl(success, fail));
        }

        private Request BuildPostRequest(string url, Dictionary<string, string> param, Dictionary<string, string[]> headers = null)
        {
            // A null parameter map still produces a POST, with an empty form body.
            if (param == null)
            {
                param = new Dictionary<string, string>();
            }

            var formEncodingBuilder = new FormEncodingBuilder();
            foreach (var item in param)
            {
                formEncodingBuilder.Add(item.Key, item.Value);
            }
            var requestBody = formEncodingBuilder.Build();
            var builder = new Request.Builder();
            if (headers != null)
            {
                foreach (var item in headers)
                {
                    // Each value is added separately, so a key with two values sends two headers
                    // of the same name.
                    for (int i = 0; i < item.Value.Length; i++)
                    {
                        builder.AddHeader(item.Key, item.Value[i]);
                    }
                }
            }

            return builder.Url(url).Post(requestBody).Build();
        }
    }
}
