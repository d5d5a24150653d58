/*
 * Helpers for key-value request parameters. ParamCollection is a list of pairs that allows
 * duplicate keys; it is filled from a URI's query, from an object's properties by reflection, or
 * by hand. Its pairs can be joined into a raw query string or form-URL-encoded into bytes.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using System.Collections.Generic;

namespace PrivaRel.Core
{
	public static class HttpService
	{
		/// <summary>
		/// 封装
		/// </summary>
		public class ParamCollection : List<KeyValuePair<string, string>>
		{
			public List<string> Keys
			{
				get
				{
					return this.Select(x => x.Key).ToList();
				}
			}

			public List<string> Values
			{
				get
				{
					return this.Select(x => x.Value).ToList();
				}
			}

			/// <summary>
			/// Returns every value stored under the key in insertion order, or an empty list when
			/// the key is absent.
			/// </summary>
			public List<string> this[string key]
			{
				get
				{
					return this.Where(x => x.Key == key).Select(x => x.Value).ToList();
				}
			}

			public void Add(string key, string value)
			{
				this.Add(new KeyValuePair<string, string>(key, value));
			}
			
			public Task<byte[]> ToBytes(Encoding encoding = null)
			{
				if (this.Count == 0)
				{
					// An empty collection yields null rather than a task, so callers must check
					// before awaiting.
					return null;
				}

				return new System.Net.Http.FormUrlEncodedContent(this).ReadAsByteArrayAsync();
			}
		}

		public static ParamCollection QueryParams (string uri)
		{
			var uriBuilder = new UriBuilder(uri);
			var queryText = uriBuilder?.Query?.TrimStart('?');
			var queryParams = new ParamCollection();

			if (string.IsNullOrWhiteSpace(queryText))
			{
				return queryParams;
			}

			else
			{
				var paramPairs = queryText.Split(new char[] { '&' });

				foreach (var paramPair in paramPairs)
				{
					var pair = paramPair.Split(new char[] { '=' });

					// Pairs without '=' or with an empty key are dropped, and only the text
					// between the first and second '=' is kept: "x=1&y&=2&z=a=b" gives x=1 and
					// z=a. Values are not URL-decoded.
					if (pair.Length > 1 && !string.IsNullOrEmpty(pair[0]))
					{
						queryParams.Add(pair[0], pair[1] );
					}
				}

				return queryParams;
			}
		}

		public static string GetHostUrl (string uri)
		{
			var uriBuilder = new UriBuilder(uri);
			return uriBuilder.Host;
		}

		public static string BuildQueryString(string url, ParamCollection paramList)
		{
			return url + "?" + BuildQueryString(paramList);
		}

		public static string BuildQueryString(ParamCollection paramList)
		{
			var builder = new StringBuilder();
			foreach (var pair in paramList)
			{
				if (builder.Length > 0)
				{
					builder.Append("&");
				}
				// Keys and values are appended without escaping, unlike ToBytes, which
				// form-encodes them.
				builder.Append(pair.Key).Append("=").Append(pair.Value);
			}
			return builder.ToString();
		}

        /// <summary>
        /// 转换为HttpParams
        /// </summary>
        public static ParamCollection ToHttpParams<T>(this T obj)
        {
	        var objProperties = obj.GetType().GetRuntimeProperties();

            if (objProperties == null || !objProperties.Any())
                return null;

            var resultParams = new ParamCollection();
            foreach (var prop in objProperties)
            {
                var val = prop.GetValue(obj);
                // Properties are read from the object's runtime type rather than T, and a null
                // value becomes an empty string.
                resultParams.Add(prop.Name, Convert.ToString(val));
            }
            
            return resultParams;
        }
	}
}
