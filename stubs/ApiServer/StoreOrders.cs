// Stand-in for the backend's order records: each user's orders for activities (made when the user grabs or takes
// one; for the test user also seeded from seed.json "orders"), moved on by the order actions.
using System;
using System.Collections.Generic;
using System.Linq;
using Cynovio.YanZhi.AppModel;
using Newtonsoft.Json.Linq;

namespace ApiServer
{
	public partial class Store
	{
		public List<Order> Orders = new List<Order>();

		/// <summary>
		/// A new order of the user. data: what the order screens show, taken from the activity (ActivityId, Title, MainImg,
		/// Price = the deposit to pay, Commission, ShareCommission, PostageSubsidy, ArticleType, ActivityType(Name),
		/// SupplierName, ShareMessage/ShareRequests; for live orders the consignee UName/UMobile/UAddress).
		/// OrderId and CreateTime are set here; the order starts in state, with expireHours to act in it (0: no limit).
		/// liveCount: for a live order, the number of broadcasts the activity asks for.
		/// </summary>
		public Order NewOrder(User u, OrderResponse data, EnumOrderState state, double expireHours, int liveCount = 0) =>
			Add(new Order { UserId = u.Id, Data = data, LiveCount = liveCount }, state, expireHours);

		Order Add(Order o, EnumOrderState state, double expireHours)
		{
			o.Data.OrderId = DateTime.Now.ToString("yyyyMMdd") + NextId();
			o.Data.CreateTime = o.Data.LastUpdate = DateTime.Now;
			o.MoveTo(state, expireHours);
			Orders.Add(o);
			return o;
		}

		/// <summary>seed.json "orders": each an Order ("Data" with its State) and "ExpireHours" from now (negative: already past).</summary>
		void LoadOrders()
		{
			foreach (JObject row in Seed["orders"] ?? new JArray())
			{
				var o = row.ToObject<Order>();
				Add(o, o.Data.State, (double?)row["ExpireHours"] ?? 0);
			}
		}
	}

	/// <summary>One order. Data is what the order screens show (State, ExpireTime and the rest); the rest is kept beside it.</summary>
	public class Order
	{
		public long UserId;
		public OrderResponse Data = new OrderResponse();
		/// <summary>The delivery address chosen when paying (Order_SaveMessage).</summary>
		public AddressResponse Address;
		public AppealResponse Appeal;
		/// <summary>Live orders: one entry per scheduled broadcast, filled by Order_SubmitReport4Live.</summary>
		public List<LiveReportResponse> LiveReports = new List<LiveReportResponse>();
		public int LiveCount;
		/// <summary>The screenshots of the report's shares (Order_SubmitReport4Share).</summary>
		public List<string> ShareProofs = new List<string>();
		/// <summary>The courier's trace of the merchant's shipment (LogisticsNumber) and of the user's return, oldest first.</summary>
		public List<KuaidiResponse> Trace = new List<KuaidiResponse>(), ReturnTrace = new List<KuaidiResponse>();

		public string OrderId => Data.OrderId;
		public string Title => Data.Title;
		public EnumOrderState State => Data.State;
		public DateTime ExpireTime => Data.ExpireTime;
		/// <summary>The deposit (担保金) the user pays for the order.</summary>
		public double PayMoney => Data.Price;
		public bool Paid => Data.State != EnumOrderState.WAIT_USER_PAY;

		/// <summary>Moves the order to a state; expireHours: the time the user has in it (0: no time limit).</summary>
		public void MoveTo(EnumOrderState state, double expireHours = 0)
		{
			Data.State = state;
			Data.ExpireTime = expireHours == 0 ? default(DateTime) : DateTime.Now.AddHours(expireHours);
			Data.IsStopCountDown = expireHours == 0;
			Data.LastUpdate = DateTime.Now;
		}
	}
}
