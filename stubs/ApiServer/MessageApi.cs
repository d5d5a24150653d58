// Stand-in for the backend's Message_* calls: each user's messages, made from what happened to the user (merchants'
// invitations, orders taken, comments and likes from others) and the system messages of seed.json.
using System;
using System.Collections.Generic;
using System.Linq;
using Cynovio.YanZhi.AppModel;
using static ApiServer.Api;

namespace ApiServer
{
	public static class MessageApi
	{
		/// <summary>Types shown as one row each with their latest message; any other message is a row of its own.</summary>
		static readonly EnumMessageType[] Grouped = { EnumMessageType.CommentMsg, EnumMessageType.GoodMsg, EnumMessageType.SystermMsg, EnumMessageType.AcInvitation };

		public static void Map()
		{
			Api.Map("message/init", c =>
			{
				// A grouped type lists what came after LastGetTime (what the app has not fetched yet), latest first.
				var last = c.Req<MsgRequest>().LastGetTime;
				var mine = c.Store.MessagesOf(c.User).ToList();
				var rows = Grouped.Where(t => mine.Any(m => m.Type == t)).Select(t => Row(t, mine.Where(m => m.Type == t && m.Data.CreateTime > last)))
					.Concat(mine.Where(m => !Grouped.Contains(m.Type)).Select(m => Row(m.Type, new[] { m })));
				return Ok(rows.ToList());
			});
			Api.Map("message/list", c =>
			{
				// Messages of the type after LastGetTime, oldest first; fetching them reads them.
				var r = c.Req<MsgTypeRequest>();
				var list = c.Store.MessagesOf(c.User).Where(m => m.Type == r.MsgType && m.Data.CreateTime > r.LastGetTime).Reverse().ToList();
				Read(list);
				return Ok(Row(r.MsgType, list));
			});
			Api.Map("message/del", c =>
			{
				var m = c.Store.MessagesOf(c.User).FirstOrDefault(x => x.Data.ID == c.Req<IdRequest<int>>().ID);
				if (m == null) return Fail("该消息不存在");
				c.Store.Messages.Remove(m);
				return Ok();
			});
		}

		public static void Read(IEnumerable<Message> list)
		{
			foreach (var m in list.Where(m => !m.Data.IsRead))
			{
				m.Data.IsRead = true;
				m.Data.ReadTime = DateTime.Now;
			}
		}

		static MsgResponse Row(EnumMessageType type, IEnumerable<Message> list)
		{
			var msgs = list.Select(m => m.Data).ToList();
			return new MsgResponse { MsgType = type, MsgTypeName = Names[type], MsgIcon = $"https://app.example/static/msg/{type}.png".ToLowerInvariant(), NotReadCount = msgs.Count(m => !m.IsRead), Msgs = msgs };
		}

		static readonly Dictionary<EnumMessageType, string> Names = new Dictionary<EnumMessageType, string>
		{
			[EnumMessageType.CommentMsg] = "评论", [EnumMessageType.GoodMsg] = "赞", [EnumMessageType.SystermMsg] = "系统消息", [EnumMessageType.AcInvitation] = "通告消息",
			[EnumMessageType.AcInvitation_Live] = "直播邀约", [EnumMessageType.AcInvitation_Prepaid] = "商家邀约", [EnumMessageType.AcInvitation_FreeWord] = "免费领邀约",
		};
	}

	public partial class Store
	{
		public List<Message> Messages = new List<Message>();

		/// <summary>The user's messages, latest first.</summary>
		public IEnumerable<Message> MessagesOf(User u) => Messages.Where(m => m.UserId == u.Id).OrderByDescending(m => m.Data.CreateTime);

		/// <summary>A new message to a user (now, unless the detail has its time); times are whole seconds, as the app sends them back.</summary>
		public Message Notify(long userId, EnumMessageType type, MsgDetailResponse detail)
		{
			var time = detail.CreateTime == default(DateTime) ? DateTime.Now : detail.CreateTime;
			detail.CreateTime = time.AddTicks(-(time.Ticks % TimeSpan.TicksPerSecond));
			detail.ID = (int)NextId();
			var m = new Message { UserId = userId, Type = type, Data = detail };
			Messages.Add(m);
			return m;
		}

		/// <summary>seed.json "systemMessages": each with the UserId it goes to and its detail.</summary>
		void LoadMessages()
		{
			foreach (var row in Seed["systemMessages"])
				Notify((long)row["UserId"], EnumMessageType.SystermMsg, row.ToObject<MsgDetailResponse>());
		}
	}

	public class Message
	{
		public long UserId;
		public EnumMessageType Type;
		public MsgDetailResponse Data;
		/// <summary>The invitation a merchant's invitation message is about.</summary>
		public Invitation Invitation;
	}
}
