/*
 * Gives API client classes their plumbing: it builds an endpoint URL from the calling method's
 * name, signs the request and posts it with device and user headers. Every failure becomes a
 * ResultBase with Success false and no exception. Offline state, non-OK status, an empty or
 * unparseable response and thrown exceptions each end as ERROR_SYSTEM results. Offline state gets
 * a status-bar tip. Non-OK status and an empty response are sent as feedback, and exceptions other
 * than cancellation are reported as exceptions.
 */
using Cynovio.YanZhi.AppModel;
using MvvmCross.Platform;
using MvvmCross.Platform.Platform;
using PrivaRel.Core.Models;
using System;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Cheesebaron.MvxPlugins.DeviceInfo;
using System.Runtime.CompilerServices;
using MvvmCross.Core.Platform;

namespace PrivaRel.Core.Services
{
    public class ApiServiceBase
    {
        /// <summary>
        /// 方法名转Url
        /// </summary>
        /// <param name="methodName"></param>
        /// <returns></returns>
        protected string MethodNameToUrl([CallerMemberName]string methodName = null)
        {
            return "https://" + AppGlobal.APIHOST + "/api/" + methodName.Replace("_", "/").ToLower();
        }

        /// <summary>
        /// The non-generic form queries with object as the payload type.
        /// </summary>
        protected async Task<ResultBase> Query(string api, object request)
        {
            return await Query<object>(api, request);
        }

        protected async Task<ResultBase<TResponse>> Query<TResponse>(string api, object request)
        {
            return await QueryWithHttpService<TResponse>(api, request);
        }

        protected async Task<ResultBase<TResponse>> QueryWithHttpService<TResponse>(string api, object request)
        {
            // Checks connectivity before any signing or network work. When offline it returns at
            // once with an empty message.
            if (!AppGlobal.Connectivity.IsConnected)
            {
                Mvx.Resolve<ITempService>().StatusBarTip("网络已断开");
                return new ResultBase<TResponse>
                {
                    Success = false,
                    Code = ResultCode.ERROR_SYSTEM,
                    Message = ""
                };
            }

            var app = Mvx.Resolve<IAppService>();
            var deviceInfo = Mvx.Resolve<IDeviceInfo>();

            // A request that isn't a SignModel is replaced by an empty SignModel, so its own
            // properties are not sent.
            var req = request as SignModel ?? new SignModel();
            // The timestamp is set before the signature is built, so the signature is computed
            // over the current timestamp.
            req.Timestamp = ExtTools.ToUnixStamp(DateTime.Now);
            req.Sign = SignTools.BuildSign(req.ToSimplePropertyDictionary());

            try
            {
                var options = new RequestOptions();
                // A 40-second timeout replaces the 20-second default for API calls.
                options.Timeout = TimeSpan.FromSeconds(40);
                options.Method = "POST";
                options.Headers["appVersion"] = app.Version;
                options.Headers["accessToken"] = AppGlobal.User.AppKey;
                options.Headers["deviceToken"] = app.DeviceToken;
                // The header value is "Basic" followed by the Base64 of the device info serialized
                // as JSON.
                options.Headers["deviceInfo"] = "Basic" + Convert.ToBase64String(Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(DeviceInfoModel.From(deviceInfo))));
                options.Headers["deviceType"] = deviceInfo.DeviceType.ToString();
                options.Headers["deviceId"] = deviceInfo.DeviceId?.ToString();

                var errorMsg = string.Empty;
                var response = await Mvx.Resolve<IHttpService>().RequestJsonObject<ResultBase<TResponse>>(api, req.ToHttpParams(), options, resp =>
                {
                    // Records a non-OK status as code and reason. For example, a 500 with reason
                    // Internal Server Error gives "500:Internal Server Error".
                    if (resp.StatusCode != System.Net.HttpStatusCode.OK)
                        errorMsg = (int)resp.StatusCode + ":" + resp.ReasonPhrase;
                });

                // A null result, whether from an empty body or a parse failure, replaces any
                // status message with the timeout text.
                if (response == null)
                    errorMsg = "服务器响应超时";

                if (!string.IsNullOrWhiteSpace(errorMsg))
                {
                    MvxTrace.Error("API 请求响应失败: {0}", errorMsg);
                    Mvx.Resolve<IBugtagsService>().SendFeedback($"API 请求响应失败: {errorMsg}\r\nApi:{api}\r\nData:{request}");
                    // If the body parsed but the status was not OK, the parsed object is kept and
                    // only its status fields are overwritten.
                    response = response ?? new ResultBase<TResponse>();
                    response.Success = false;
                    response.Code = ResultCode.ERROR_SYSTEM;
                    response.Message = errorMsg;
                }
                return response;
            }
            catch (TaskCanceledException ex)
            {
                MvxTrace.Error("API 请求失败: {0}", ex);
                return CreateResponseFail<TResponse>(ex);
            }
            catch (Exception ex)
            {
                // Tags the exception with the endpoint before reporting it. Data.Add throws if the
                // exception already has an Api key.
                ex.Data.Add("Api", api);
                Mvx.Resolve<IBugtagsService>().SendException(ex);
                MvxTrace.Error("API 请求失败: {0}", ex);
                return CreateResponseFail<TResponse>(ex);
            }
        }

        private ResultBase<TResponse> CreateResponseFail<TResponse>(Exception e)
        {
            var message = MakeExceptionMessagePretty(e);
            return new ResultBase<TResponse>
            {
                Success = false,
                Code = ResultCode.ERROR_SYSTEM,
                Message = message
            };
        }

        /// <summary>
        /// The checks run in order and a later match overrides an earlier one. A message containing
        /// both ConnectFailure and ReceiveFailure therefore gives the response-timeout text, and
        /// any message containing NSErrorException gives an empty string.
        /// </summary>
        private string MakeExceptionMessagePretty(Exception e)
        {
            var responseMsg = e.Message;

            if (e is TaskCanceledException)
            {
                responseMsg = "网络状况不佳";
            }

            if (e.Message.Contains("ConnectFailure"))
            {
                responseMsg = "网络请求失败";
            }

            if (e.Message.Contains("ReceiveFailure"))
            {
                responseMsg = "网络响应超时";
            }

            if (e.Message.Contains("NSErrorException"))
            {
                responseMsg = string.Empty;
            }

            return responseMsg;
        }
    }
}
