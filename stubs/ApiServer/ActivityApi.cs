// Stand-in for the backend's Activity_* calls and Views_Announce (the activity hall), and for the Order_* calls
// that take an activity: Order_TakeSingle (grab), Order_TakeSingle4Live, Order_Grab / Order_Reject (a merchant's
// invitation). The activities, their banners and the merchants' invitations come from seed.json.
using System;
using System.Collections.Generic;
using System.Linq;
using Cynovio.YanZhi.AppModel;
using Newtonsoft.Json.Linq;
using static ApiServer.Api;

namespace ApiServer
{
	public static class ActivityApi
	{
		public static void Map()
		{
			Api.Map("views/announce", c =>
			{
				var r = c.Req<ActivityRequest>();
				return Ok(new AnnounceResponse { Banners = c.Store.SeedOf<List<PictureResponse>>("announceBanners"), Activitys = List(c, r) });
			}, false);
			Api.Map("activity/list", c => Ok(List(c, c.Req<ActivityRequest>())), false);
			Api.Map("activity/detail", c =>
			{
				var a = c.Store.ActivityOf(c.Req<IdRequest<long>>().ID);
				return a == null ? Fail("该通告不存在") : Ok(c.Store.ActivityOut(a, c.User));
			}, false);
			Api.Map("activity/detailbyinvite", c =>
			{
				var i = c.Store.InvitationOf(c.User, c.Req<IdRequest<long>>().ID);
				return i == null ? Fail("该邀约不存在") : Ok(c.Store.ActivityOut(c.Store.ActivityOf(i.ActivityId), c.User));
			});
			Api.Map("activity/iwant", c =>
			{
				var a = c.Store.ActivityOf(c.Req<IdRequest<long>>().ID);
				if (a == null) return Fail("该通告不存在");
				var allow = c.Store.ActivityOut(a, c.User).AllowType;
				if (allow != EnumAllowApplyType.IWantApply && allow != EnumAllowApplyType.HasAppointedBoyReject && allow != EnumAllowApplyType.HasAppointedBoyGone)
					return Fail("该通告无需申请");
				if (!c.Store.Wants.Add((c.User.Id, a.ActivityId))) return Fail("您已申请过, 请等待商家邀约");
				return Ok();
			});

			Api.Map("order/takesingle", c =>
			{
				var a = c.Store.ActivityOf(c.Req<IdRequest<long>>().ID);
				if (a == null) return Fail("该通告不存在");
				if (a.Data.ArticleType == EnumArticleType.Live) return Fail("直播通告请先确认直播信息");
				if (a.InviteOnly) return Fail("该通告需获得商家邀约后才能抢单");
				return Take(c, a, null);
			});
			Api.Map("order/grab", c =>
			{
				var i = c.Store.InvitationOf(c.User, c.Req<IdRequest<long>>().ID);
				if (i == null || i.State != "pending") return Fail("该邀约已失效");
				var a = c.Store.ActivityOf(i.ActivityId);
				if (a.Data.ArticleType == EnumArticleType.Live) return Fail("直播通告请先确认直播信息");
				return Take(c, a, i);
			});
			Api.Map("order/takesingle4live", c =>
			{
				var r = c.Req<ConfirmLiveRequest>();
				var a = c.Store.ActivityOf(r.ExObjectId);
				if (a == null || a.Data.ArticleType != EnumArticleType.Live) return Fail("该直播通告不存在");
				if (a.Data.CommissionSpec?.Any(x => x.Item1 == r.Commission) != true) return Fail("请选择直播佣金");
				if (string.IsNullOrWhiteSpace(r.UAddress) || string.IsNullOrWhiteSpace(r.UMobile)) return Fail("请选择收货地址");
				var invite = c.Store.Invitations.FirstOrDefault(x => x.UserId == c.User.Id && x.ActivityId == a.ActivityId && x.State == "pending");
				if (a.InviteOnly && invite == null) return Fail("该通告需获得商家邀约后才能抢单");
				var data = a.Order();
				data.Commission = r.Commission;
				data.UName = r.UName;
				data.UMobile = r.UMobile;
				data.UAddress = (r.UCity + " " + r.UAddress).Trim();
				return Take(c, a, invite, data);
			});
			Api.Map("order/reject", c =>
			{
				var i = c.Store.InvitationOf(c.User, c.Req<IdRequest<long>>().ID);
				if (i == null || i.State != "pending") return Fail("该邀约已失效");
				c.Store.Settle(i, "rejected", "您已拒绝该邀约");
				return Ok();
			});
		}

		/// <summary>Activities of a tab (全部: every tab), the latest first.</summary>
		static PageData<ActivityResponse> List(Ctx c, ActivityRequest r) =>
			Page(c.Store.Activities.Where(a => r.ArticleType == EnumArticleType.全部 || a.Data.ArticleType == r.ArticleType)
				.OrderByDescending(a => a.StartTime).Select(a => c.Store.ActivityOut(a, c.User)), r.Page);

		/// <summary>The user takes the activity (through an invitation, if given): an order in the state the app then shows.</summary>
		static object Take(Ctx c, Activity a, Invitation invite, OrderResponse data = null)
		{
			var allow = c.Store.ActivityOut(a, c.User).AllowType;
			if (allow == EnumAllowApplyType.HeardText || allow == EnumAllowApplyType.YetApplied) return Fail("您已抢过该通告, 请查看订单");
			// Deposits and commissions go to a real name: an account that is neither a talent nor real-name certified takes none.
			if (c.User.Level == EnumUserLevel.Unauthorized && c.User.Certify == null) return Fail("完成达人认证或实名认证后才能抢单", ResultCode.ERROR_DATA_NO_BIND);
			if (allow == EnumAllowApplyType.ActivityIsOver) return Fail("活动尚未开始");
			if (allow == EnumAllowApplyType.IsFinished) return Fail("活动已结束", ResultCode.ActivityOutOnSale);
			if (a.Stock <= 0) return Fail("手慢了, 该通告已被抢光", ResultCode.ActivityOutOnSale);
			var live = a.Data.ArticleType == EnumArticleType.Live;
			// A live activity asks no deposit: the merchant ships at once; any other waits for the deposit within the time limit.
			var o = c.Store.NewOrder(c.User, data ?? a.Order(), live ? EnumOrderState.WAIT_SUPPLIER_SEND_GOODS : EnumOrderState.WAIT_USER_PAY, live ? 0 : a.PayHours, a.LiveCount);
			a.Stock--;
			if (invite != null) c.Store.Settle(invite, "accepted", "您已接受该邀约");
			c.Store.Notify(c.User.Id, EnumMessageType.AcInvitation, new MsgDetailResponse
			{
				MsgTitle = "抢单成功", MsgSubTitle = a.Title, CoverImg = a.MainImg, ExObjectID = o.OrderId,
				MsgContent = live ? "商家将尽快发货, 收货后请设置直播排期" : $"请在{o.ExpireTime:MM-dd HH:mm}前支付担保金{o.PayMoney}元",
			});
			return Ok(new TakeSingleResponse { OrderId = o.OrderId, ExpireTime = o.ExpireTime, FrozenMoney = o.PayMoney, Commission = o.Data.Commission });
		}
	}

	public partial class Store
	{
		public List<Activity> Activities = new List<Activity>();
		public List<Invitation> Invitations = new List<Invitation>();
		/// <summary>"I want this" (user, activity) for invitation-only activities.</summary>
		public HashSet<(long UserId, long ActivityId)> Wants = new HashSet<(long, long)>();

		public Activity ActivityOf(long id) => Activities.FirstOrDefault(a => a.ActivityId == id);
		public Invitation InvitationOf(User u, long id) => Invitations.FirstOrDefault(i => i.ID == id && i.UserId == u.Id);

		/// <summary>seed.json "activities" (each an ActivityResponse and the merchant's terms) and "invitations" (each also a message to its user).</summary>
		void LoadActivities()
		{
			foreach (JObject row in Seed["activities"])
			{
				var a = row.ToObject<Activity>();
				a.Data = row.ToObject<ActivityResponse>();
				Activities.Add(a);
			}
			foreach (var i in Seed["invitations"].ToObject<List<Invitation>>())
			{
				var a = ActivityOf(i.ActivityId);
				Invitations.Add(i);
				var type = a.Data.ArticleType == EnumArticleType.Live ? EnumMessageType.AcInvitation_Live : a.Price > 0 ? EnumMessageType.AcInvitation_Prepaid : EnumMessageType.AcInvitation_FreeWord;
				Notify(i.UserId, type, new MsgDetailResponse
				{
					MsgTitle = i.SupplierName + " 邀请您参加活动", MsgSubTitle = a.Title, MsgContent = i.Words, CoverImg = a.MainImg,
					ExObjectID = i.ID.ToString(), ExObjectID1 = a.ActivityId.ToString(), CreateTime = i.CreateTime,
				}).Invitation = i;
			}
		}

		/// <summary>An invitation answered: its message says so (and counts as read).</summary>
		public void Settle(Invitation i, string state, string text)
		{
			i.State = state;
			foreach (var m in Messages.Where(m => m.Invitation == i))
			{
				m.Data.MsgContent = text;
				m.Data.HasDeal = m.Data.IsRead = true;
			}
		}

		/// <summary>The activity as the user (null: signed out) sees it, with what the user can do.</summary>
		public ActivityResponse ActivityOut(Activity a, User u)
		{
			var r = Api.Dto<ActivityResponse>(a.Data);
			var order = u == null ? null : Orders.LastOrDefault(o => o.UserId == u.Id && o.Data.ActivityId == a.ActivityId && Running(o));
			var invite = u == null ? null : Invitations.LastOrDefault(i => i.UserId == u.Id && i.ActivityId == a.ActivityId);
			r.RecordId = invite?.ID ?? 0;
			r.OrderId = order?.OrderId;
			r.ShareRequests = r.ShareRequests ?? new List<EnumShareChannel>(); // an activity that asks for no share answers an empty list
			r.ShareRequestNames = r.ShareRequests.Select(s => (typeof(EnumShareChannel).GetField(s.ToString()).GetCustomAttributes(typeof(System.ComponentModel.DescriptionAttribute), false).FirstOrDefault() as System.ComponentModel.DescriptionAttribute)?.Description).ToList();
			r.AllowType = order != null ? (order.State == EnumOrderState.WAIT_USER_PAY ? EnumAllowApplyType.HeardText : EnumAllowApplyType.YetApplied)
				: a.StartTime > DateTime.Now ? EnumAllowApplyType.ActivityIsOver
				: a.EndTime < DateTime.Now ? EnumAllowApplyType.IsFinished
				: invite?.State == "pending" ? EnumAllowApplyType.AppointGrab
				: a.Stock <= 0 ? EnumAllowApplyType.IsOutOfStock
				: !a.InviteOnly ? EnumAllowApplyType.CanGrab
				: invite?.State == "rejected" ? EnumAllowApplyType.HasAppointedBoyReject
				: invite != null ? EnumAllowApplyType.HasAppointedBoyGone : EnumAllowApplyType.IWantApply;
			return r;
		}

		/// <summary>An order that still holds its activity: not closed, and not an unpaid one past its time.</summary>
		static bool Running(Order o) => o.State != EnumOrderState.CLOSED && o.State != EnumOrderState.CLOSED_TIMEOUT
			&& !(o.State == EnumOrderState.WAIT_USER_PAY && o.ExpireTime < DateTime.Now);
	}

	/// <summary>A merchant's activity: what the app is shown (Data) and the terms kept beside it.</summary>
	public class Activity
	{
		public ActivityResponse Data;
		public long ActivityId => Data.ActivityId;
		public string Title, MainImg, SupplierName, ActivityTypeName;
		/// <summary>Price: the deposit (担保金) to pay within PayHours; LiveCount: broadcasts a live activity asks for.</summary>
		public double Price, PostageSubsidy, ShareCommission, PayHours;
		public int Stock, LiveCount;
		public bool InviteOnly;
		public DateTime StartTime, EndTime;

		/// <summary>What an order of this activity shows.</summary>
		public OrderResponse Order() => new OrderResponse
		{
			ActivityId = ActivityId, Title = Title, MainImg = MainImg, Price = Price, Commission = Data.TotalMoney, ShareCommission = ShareCommission,
			PostageSubsidy = PostageSubsidy, ArticleType = Data.ArticleType, ActivityType = Data.ActivityType, ActivityTypeName = ActivityTypeName,
			SupplierName = SupplierName, ShareMessage = Data.ShareMessage, ShareRequests = Data.ShareRequests,
		};
	}

	/// <summary>A merchant's invitation of a user: "pending", "accepted" or "rejected".</summary>
	public class Invitation
	{
		public long ID, UserId, ActivityId;
		public string SupplierName, Words, State = "pending";
		public DateTime CreateTime;
	}
}
