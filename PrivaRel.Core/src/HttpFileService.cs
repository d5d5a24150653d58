using PrivaRel.Core.Services;
using MvvmCross.Platform;
using Newtonsoft.Json.Linq;
using Cynovio.YanZhi.AppModel;
using System;
using System.IO;
using System.Threading.Tasks;

namespace PrivaRel.Core
{
	public class HttpFileService
	{
		/// <summary>
		/// HTTP上传文件
		/// </summary>
		/// <param name="url">接口地址</param>
		/// <param name="filePath">本地文件路径</param>
		/// <returns></returns>
        public static async Task<ResultBase<string>> Upload(string url, string filePath, Stream stream, string mineType, string fileName = null, Action<int> progressCallback = null)
		{
            if (!AppGlobal.Connectivity.IsConnected)
            {
                return new ResultBase<string> { Success = false, Code = ResultCode.ERROR_SYSTEM, Message = "网络已断开" };
            }

            string json = string.Empty;

            try
            {
                json = await Mvx.Resolve<IHttpService>().Upload(url, filePath, stream, mineType, fileName, progressCallback);

                //检查HTTP响应是否成功
                var result = JObject.Parse(json);

                if (!Convert.ToBoolean((result["success"]).ToString()))
                {
                    throw new Exception((result["msg"]).ToString());
                }


                return new ResultBase<string> { Success = true, Obj = (result["data"]).ToString() };
            }
            catch (Exception ex)
            {
                Mvx.Resolve<IBugtagsService>().SendFeedback(json);
                Mvx.Resolve<IBugtagsService>().SendException(ex);
                return new ResultBase<string> { Success = false, Message = ex.Message };
            }
		}
	}
}
