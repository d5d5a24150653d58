/*
 * Declares the HTTP layer that platforms implement, plus option and response types with defaults.
 * RequestJsonObject builds on the abstract RequestString by deserializing its text. Problems are
 * reported to the Bugtags service and a default value is returned instead of throwing. The
 * response callback gives callers the status code and reason phrase.
 */
using System;
using System.IO;
using System.Text;
using System.Net;
using System.Threading.Tasks;
using Newtonsoft.Json;
using MvvmCross.Platform;

namespace PrivaRel.Core.Services
{
    public class RequestOptions
    {
        /// <summary>
        /// The defaults give a form-encoded GET with a 20-second timeout and UTF-8. Callers
        /// override these per request.
        /// </summary>
        public string ContentType { get; set; } = "application/x-www-form-urlencoded";
        public string Method { get; set; } = "GET";
        public TimeSpan Timeout { get; set; } = TimeSpan.FromSeconds(20);
        public Encoding Encoding { get; set; } = Encoding.UTF8;

        public WebHeaderCollection Headers { get; } = new WebHeaderCollection();

        /// <summary>
        /// A single shared instance, so changing its properties affects every caller that uses it.
        /// </summary>
        public static RequestOptions Default = new RequestOptions();
    }

    public class ResponseMessage
    {
        public HttpStatusCode StatusCode { get; set; }
        public string ReasonPhrase { get; set; }

        public WebHeaderCollection Headers { get; } = new WebHeaderCollection();
    }

    public abstract class AbstractHttpService : IHttpService
    {
        public abstract Task<string> RequestString(string requestUriString, HttpService.ParamCollection postParams, RequestOptions requestOptions, Action<ResponseMessage> response);

        /// <summary>
        /// Blank or whitespace text and unparseable JSON both give default(T), which is null for
        /// reference types. Callers therefore test for null rather than catching exceptions.
        /// </summary>
        public async Task<T> RequestJsonObject<T>(string requestUriString, HttpService.ParamCollection postParams, RequestOptions requestOptions, Action<ResponseMessage> response)
        {
            var respText = await RequestString(requestUriString, postParams, requestOptions, response);
            if (string.IsNullOrWhiteSpace(respText))
                return default(T);

            try
            {
                return JsonConvert.DeserializeObject<T>(respText);
            }
            catch (Exception ex)
            {
                // The raw response text is sent as its own exception so the failing payload can be
                // seen next to the parse error.
                Mvx.Resolve<IBugtagsService>().SendException(new Exception(respText));
                Mvx.Resolve<IBugtagsService>().SendException(ex);
            }

            return default(T);
        }

        public abstract Task<string> Upload(string url, string filePath, Stream stream, string mineType, string fileName = null, Action<int> progressCallback = null);
    }
}
