// Stand-in for the backend's API dispatch: /api/<name> form posts in, JSON ResultBase out.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using Cynovio.YanZhi.AppModel;
using Microsoft.AspNetCore.Http;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace ApiServer
{
	/// <summary>One call: the store, the signed-in user (null when the accessToken names no session) and the posted form.</summary>
	public sealed class Ctx
	{
		public Store Store;
		public User User;
		public string Token;
		public HttpRequest Request;
		public IFormCollection Form;

		/// <summary>The form bound into the app's request type by property name (values as Convert.ToString wrote them).</summary>
		public T Req<T>() where T : new() => Api.Bind<T>(Form);
	}

	public static class Api
	{
		/// <summary>The ResultCode members this server answers with besides success.</summary>
		public static readonly ResultCode NotSignedIn = ResultCode.ERROR_USERNOLOGIN, NotBound = ResultCode.ErrorAccessToken, Failed = ResultCode.FAIL;

		static readonly Dictionary<string, (Func<Ctx, object> Handler, bool Auth)> Routes = new Dictionary<string, (Func<Ctx, object>, bool)>();

		static Api()
		{
			CommonApi.Map();
			UserApi.Map();
			AddressApi.Map();
			WalletApi.Map();
			TalentApi.Map();
			OrderApi.Map();
			ActivityApi.Map();
			ArticleApi.Map();
			CommunityApi.Map();
			MessageApi.Map();
			ShellApi.Map();
		}

		/// <summary>Registers "area/name" (the app's method name with _ as /, lower-cased). auth: answer NotSignedIn without a session.</summary>
		public static void Map(string path, Func<Ctx, object> handler, bool auth = true) => Routes[path] = (handler, auth);

		public static async Task Handle(HttpContext http, Store store, string name)
		{
			if (name == null || !Routes.TryGetValue(name.ToLowerInvariant(), out var route))
			{
				http.Response.StatusCode = 404;
				return;
			}
			var form = http.Request.HasFormContentType ? await http.Request.ReadFormAsync() : FormCollection.Empty;
			object result;
			lock (store)
			{
				var c = new Ctx { Store = store, Request = http.Request, Form = form, Token = http.Request.Headers["accessToken"] };
				c.User = store.UserOfToken(c.Token);
				result = route.Auth && c.User == null ? Fail("请先登录", NotSignedIn) : route.Handler(c);
			}
			if (result is Task<object> waiting) result = await waiting; // a call that waits for news (long poll), outside the lock
			http.Response.ContentType = "application/json; charset=utf-8";
			await http.Response.WriteAsync(JsonConvert.SerializeObject(result));
		}

		public static T Bind<T>(IFormCollection form) where T : new()
		{
			var obj = new T();
			foreach (var p in typeof(T).GetProperties())
			{
				if (!p.CanWrite || !form.TryGetValue(p.Name, out var values)) continue;
				var value = Parse(values.ToString(), p.PropertyType);
				if (value != null) p.SetValue(obj, value);
			}
			return obj;
		}

		static object Parse(string s, Type type)
		{
			var t = Nullable.GetUnderlyingType(type) ?? type;
			if (t == typeof(string)) return s;
			if (string.IsNullOrEmpty(s)) return null;
			foreach (var culture in new[] { CultureInfo.CurrentCulture, CultureInfo.InvariantCulture })
			{
				try
				{
					if (t.IsEnum) return Enum.Parse(t, s, true);
					if (t == typeof(DateTime)) return DateTime.Parse(s, culture);
					if (typeof(IConvertible).IsAssignableFrom(t)) return Convert.ChangeType(s, t, culture);
				}
				catch (FormatException) { }
				catch (ArgumentException) { }
				catch (OverflowException) { }
			}
			return null;
		}

		public static ResultBase Ok() => new ResultBase { Success = true };
		public static ResultBase<T> Ok<T>(T obj) => new ResultBase<T> { Success = true, Obj = obj };
		public static ResultBase Fail(string message, ResultCode? code = null) => new ResultBase { Success = false, Code = code ?? Failed, Message = message };

		/// <summary>Page (1-based; 0 counts as 1) of the given rows.</summary>
		public static PageData<T> Page<T>(IEnumerable<T> all, int page, int rows = 10)
		{
			var list = all.ToList();
			page = Math.Max(page, 1);
			return new PageData<T> { Data = list.Skip((page - 1) * rows).Take(rows).ToList(), HasMore = list.Count > page * rows };
		}

		/// <summary>The non-empty, trimmed parts of s (null: none).</summary>
		public static List<string> Split(string s, params char[] by) => (s ?? "").Split(by, StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries).ToList();

		/// <summary>Copies same-named members into an app type (seed rows, server records).</summary>
		public static T Dto<T>(object source) => source == null ? default(T) : JToken.FromObject(source).ToObject<T>();
	}
}
