// Stand-in for the backend's Common_LongPolling (the news a signed-in app waits for: the count of the user's
// unread messages, which the message tab's badge shows) and Article_ShareCount (a share of an article counted).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Cynovio.YanZhi.AppModel;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using static ApiServer.Api;

namespace ApiServer
{
	public static class ShellApi
	{
		public static void Map()
		{
			Api.Map("common/longpolling", c => Poll(c.Store, c.User, c.Token,
				CancellationTokenSource.CreateLinkedTokenSource(c.Request.HttpContext.RequestAborted,
					c.Request.HttpContext.RequestServices.GetRequiredService<IHostApplicationLifetime>().ApplicationStopping).Token));
			Api.Map("article/sharecount", c =>
			{
				var a = c.Store.ArticleOf(c.Req<IdRequest<int>>().ID);
				if (a == null) return Fail("该内容不存在或已被删除");
				c.Store.ShareCounts[a.Data.ID] = c.Store.ShareCounts.GetValueOrDefault(a.Data.ID) + 1;
				return Ok();
			});
		}

		/// <summary>Answers when the unread count differs from the one this session was last told, else after 25 s with it.</summary>
		static async Task<object> Poll(Store store, User user, string token, CancellationToken stop)
		{
			for (var waited = 0; ; waited += 500)
			{
				lock (store)
				{
					var count = store.MessagesOf(user).Count(m => !m.Data.IsRead);
					if (waited >= 25000 || stop.IsCancellationRequested || !store.PolledCounts.TryGetValue(token, out var told) || told != count)
					{
						store.PolledCounts[token] = count;
						return Ok(new List<TupleModel<EnumLongPolling, string>> { new TupleModel<EnumLongPolling, string>((EnumLongPolling)EnumSignalRMsgType.Message4Number, count.ToString()) });
					}
				}
				try { await Task.Delay(500, stop); } catch (TaskCanceledException) { }
			}
		}
	}

	public partial class Store
	{
		/// <summary>The unread count each session's long poll was last answered with.</summary>
		public Dictionary<string, int> PolledCounts = new Dictionary<string, int>();
		public Dictionary<long, int> ShareCounts = new Dictionary<long, int>();
	}
}
