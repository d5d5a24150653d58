/*
 * Sends HTTP requests with a fresh HttpClient per call. Form parameters are always POSTed, and the
 * response body comes back as a string or is deserialized from JSON into T. DownloadFile sends a
 * GET and hands back the body stream on success. A cookie container cache keyed by host is kept
 * alongside.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;

namespace PrivaRel.Core
{
	public class HttpTools
	{
		private static readonly Dictionary<string, CookieContainer> _CookieContainerDic = new Dictionary<string, CookieContainer>();

		private static CookieContainer GetCookieContainer(string host)
		{
			CookieContainer cookieContainer;

			// Creates a container the first time a host is asked for and returns that same
			// container afterwards.
			if (!_CookieContainerDic.TryGetValue(host, out cookieContainer))
			{
				cookieContainer = new CookieContainer();
				_CookieContainerDic.Add(host, cookieContainer);
			}

			return cookieContainer;
		}

		public static async Task<T> RequestJsonObject<T>(string requestUriString, HttpService.ParamCollection postParams = null, Encoding encoding = null, Action<HttpClient> clientCallback = null, Action<HttpResponseMessage> responseCallback = null)
		{
			var content = await RequestString(requestUriString, postParams, encoding, clientCallback, responseCallback);
			return JsonConvert.DeserializeObject<T>(content);
		}

		public static async Task<string> RequestString(string requestUriString, HttpService.ParamCollection postParams = null, Encoding encoding = null, Action<HttpClient> clientCallback = null, Action<HttpResponseMessage> responseCallback = null)
		{
			using (var httpClient = new HttpClient())
			{
				var formContentResult = new FormUrlEncodedContent(postParams ?? new HttpService.ParamCollection());
				// Runs before the request is sent, so it can set headers or timeouts on the
				// client.
				clientCallback?.Invoke(httpClient);
				var response = await httpClient.PostAsync(requestUriString, formContentResult);
				var result = await response.Content.ReadAsStringAsync();

				// Invoked after the body is read; the body is returned whatever the status code.
				responseCallback?.Invoke(response);

				return result;
			}
		}

		public static async Task<Stream> DownloadFile (string getUrl)
		{
			using (var client = new HttpClient())
			{
				var response = await client.GetAsync(getUrl);

				if (response.IsSuccessStatusCode)
				{
					var stream = await response.Content.ReadAsStreamAsync();

					return stream;
				}

				return null;
			}
		}
	}
}
