/*
 * Provides the app's HTTP calls on OkHttp through OkHttpClientManager, turning callback-based
 * requests into Task<string>. RequestString copies form fields and headers into dictionaries and
 * posts them. It reports the status, reason phrase and recognised headers through an optional
 * response callback, then completes the task with the body text. Upload sends a file as a
 * multipart form and reports percent progress through MProgressRequestListener. On failure,
 * neither method faults its task: the exception message becomes the result.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using Com.Bugtags.Library;
using Java.IO;
using PrivaRel.Core;
using PrivaRel.Core.Services;
using PrivaRel.Droid.Tools.HttpTools;
using Square.OkHttp;
using File = Java.IO.File;

namespace PrivaRel.Droid.Services
{
    /// <summary>
    /// Http服务接口
    /// </summary>
    public class HttpService : AbstractHttpService
    {
        public override Task<string> RequestString(string requestUriString, PrivaRel.Core.HttpService.ParamCollection postParams, RequestOptions requestOptions, Action<ResponseMessage> response)
        {
            // The TaskCompletionSource completes from the OkHttp callbacks. TrySetResult is used,
            // so any second completion is ignored instead of throwing.
            var taskString = new TaskCompletionSource<string>();
            var textParams = new Dictionary<string, string>();
            var hParams = new Dictionary<string, string[]>();
            if (postParams != null)
            {
                foreach (var param in postParams)
                {
                    // Dictionary.Add throws on a duplicate key, so repeated parameter keys throw
                    // here before any request is sent.
                    textParams.Add(param.Key, param.Value);
                }
            }
            // requestOptions itself must be non-null; only its Headers may be null.
            if (requestOptions.Headers != null)
            {
                for (int i = 0; i < requestOptions.Headers.Count; i++)
                {
                    string hKey = requestOptions.Headers.GetKey(i);
                    // GetValues returns every value for the key, so a multi-valued header keeps
                    // all of its values in the array.
                    string[] hVal = requestOptions.Headers.GetValues(hKey);
                    hParams.Add(hKey, hVal);
                }
            }
            // The timeout is truncated to whole seconds; for example, 2.9 seconds becomes 2.
            OkHttpClientManager.SetConnectTimeout((int)requestOptions.Timeout.TotalSeconds);
            OkHttpClientManager.PostAsync(requestUriString, textParams, hParams, resp =>
            {
                var responseMessage = new ResponseMessage();
                for (int i = 0; i < resp.Headers().Size(); i++)
                {
                    HttpRequestHeader hkey;
                    // Enum.TryParse matches HttpRequestHeader member names, so hyphens are removed
                    // and case is ignored. A name that does not match is not added.
                    if (Enum.TryParse(resp.Headers().Name(i).Replace("-", ""), true, out hkey))
                        responseMessage.Headers.Add(hkey, resp.Headers().Value(i));
                }
                // The status code is cast as is, so 4xx and 5xx responses also go through this
                // path and complete the task with their body.
                responseMessage.StatusCode = (HttpStatusCode)resp.Code();
                responseMessage.ReasonPhrase = resp.Message();
                // The callback sees the status and headers before the body is read and before the
                // awaiting caller resumes.
                response?.Invoke(responseMessage);
                var str = resp.Body().String();
                taskString.TrySetResult(str);
            }, (req, ex) =>
            {
                var responseMessage = new ResponseMessage();
                // With no real response on a transport error, ExpectationFailed (417) is reported
                // as the status and the exception message as the reason.
                responseMessage.StatusCode = HttpStatusCode.ExpectationFailed;
                responseMessage.ReasonPhrase = ex.Message;
                response?.Invoke(responseMessage);
                Bugtags.SendFeedback(ex.Message);
                // The exception message becomes the task result, so the awaiting caller resumes
                // instead of waiting forever.
                taskString.TrySetResult(ex.Message);
            });
            return taskString.Task;
        }

        public override Task<string> Upload(string url, string filePath, Stream stream, string mineType, string fileName = null, Action<int> progressCallback = null)
        {
            var taskString = new TaskCompletionSource<string>();
            if (filePath.StartsWith("file://"))
            {
                filePath = filePath.Replace("file://", "");
            }
            var file = new File(filePath);
            // A missing file completes the task at once with an empty string and sends nothing.
            if (!file.Exists())
            {
                taskString.TrySetResult("");
                return taskString.Task;
            }
            if (string.IsNullOrEmpty(fileName))
            {
                fileName = file.Name;
            }

            // The form has a text field "photo" whose value is the file's own name. It also has a
            // part named "android" that carries the file bytes as application/octet-stream under
            // fileName.
            RequestBody requestBody = new MultipartBuilder()
                .Type(MultipartBuilder.Form)
                .AddFormDataPart("photo", file.Name)
                .AddPart(
                    Headers.Of(
                        "Content-Disposition",
                        $"form-data; name=\"android\";filename=\"{fileName}\";Content-Type:{mineType}"
                    ),
                    RequestBody.Create(MediaType.Parse("application/octet-stream"), file)
                ).Build();
            // The wrapper reports progress to the listener as the body is written.
            var progressRequestBody = ProgressHelper.AddProgressRequestListener(requestBody, new MProgressRequestListener(progressCallback));
            var request = new Request.Builder().Url(url).Post(progressRequestBody).Build();
            OkHttpClientManager.GetOkHttpClient().NewCall(request).Enqueue(new CallBackImpl(resp =>
            {
                var result = resp.Body().String();
                taskString.TrySetResult(result);
            }, (req, ex) =>
            {
                taskString.TrySetResult(ex.Message);
            }));
            return taskString.Task;
        }
        class MProgressRequestListener : IProgressRequestListener
        {
            /// <summary>
            /// May be null, in which case progress is computed but not delivered.
            /// </summary>
            private Action<int> progressCallBack;
            /// <summary>
            /// 进度回调接口
            /// </summary>
            public MProgressRequestListener(Action<int> pc)
            {
                this.progressCallBack = pc;
            }

            public void OnRequestProgress(long bytesWritten, long contentLength, bool done)
            {
                // Converts written bytes to a whole percent; for example, 512 of 2048 bytes gives
                // 25.
                var progress = (int)((double)bytesWritten / contentLength * 100);
                progressCallBack?.Invoke(progress);
            }
        }
    }
}
