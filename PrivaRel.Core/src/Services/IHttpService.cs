using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Net.Http;
using Cynovio.YanZhi.AppModel;

namespace PrivaRel.Core.Services {
    /// <summary>
    /// Component helping to access a service layer
    /// </summary>
    public interface IHttpService {
        /// <summary>
        /// Request a string message from URL.
        /// </summary>
        /// <param name="accessUrl"></param>
        /// <returns></returns>
        Task<string> RequestString(string requestUriString, HttpService.ParamCollection postParams = null, RequestOptions requestOptions = null, Action<ResponseMessage> response = null);

        /// <summary>
        /// filePath and stream both lack defaults, so every call must pass a value for each, even
        /// if it is null. fileName and progressCallback default to null and may be left out.
        /// </summary>
        Task<string> Upload(String url, String filePath, Stream stream, String mineType, String fileName = null, Action<int> progressCallback = null);

        /// <summary>
        /// 异步获取Json对象
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="requestUriString"></param>
        /// <returns></returns>
        Task<T> RequestJsonObject<T>(string requestUriString, HttpService.ParamCollection postParams = null, RequestOptions requestOptions = null, Action<ResponseMessage> response = null);
    }
}
