// Stand-in for the backend's Order_* calls that the order and pay screens make, and the Views_LiveSchedule view:
// the user's orders by state, their details and the user's actions on them (pay from the wallet, confirm receipt,
// appeal, schedule, submit an image/video report (kept as the user's article) or a live order's data, return the
// goods, restart a timed-out order), and courier traces.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using Cynovio.YanZhi.AppModel;
using static ApiServer.Api;

namespace ApiServer
{
	public static class OrderApi
	{
		/// <summary>The time the user has in a state, in hours, and what the detail pages say under the state ({time}: the time left).</summary>
		static readonly Dictionary<EnumOrderState, (double Hours, string Suffix, string LiveSuffix)> States = new Dictionary<EnumOrderState, (double, string, string)>
		{
			[EnumOrderState.WAIT_USER_PAY] = (24, "请在{time}内完成支付, 超时订单将自动关闭", null),
			[EnumOrderState.WAIT_SUPPLIER_SEND_GOODS] = (0, "商家正在准备发货", null),
			[EnumOrderState.WAIT_USER_CONFIRM_GOODS] = (72, "商家已发货, 请在{time}内确认收货", "请在{time}内设置直播排期"),
			[EnumOrderState.WAIT_CHECK_APPEAL] = (0, "申诉已提交, 平台将尽快处理", null),
			[EnumOrderState.WAIT_USER_INIT_REPORT] = (72, "请在{time}内提交报告", "请按排期直播, 并在{time}内回填直播信息"),
			[EnumOrderState.WAIT_USER_UPDATE_REPORT] = (0, "报告未通过审核, 请修改后重新提交", null),
			[EnumOrderState.WAIT_SUPPLIER_CHECK_REPORT] = (48, "商家将在{time}内审核报告", null),
			[EnumOrderState.WAIT_USER_SEND_GOODS] = (0, "报告已通过审核, 请将商品寄回商家", null),
			[EnumOrderState.WAIT_SUPPLIER_CONFIRM_GOODS] = (0, "商品已寄出, 等待商家确认收货", null),
			[EnumOrderState.WAIT_REFUND] = (0, "任务已完成, 担保金和佣金将尽快结算", null),
			[EnumOrderState.FINISHED] = (0, "任务已完成, 担保金已退还, 佣金已结算", null),
			[EnumOrderState.CLOSED_TIMEOUT] = (0, "订单已超时关闭, 可申请重启订单", null),
			[EnumOrderState.CLOSED_TIMEOUT_APPLYRRSTART] = (0, "已申请重启订单, 等待商家确认", null),
			[EnumOrderState.CLOSED] = (0, "订单已关闭", null),
			[EnumOrderState.Apealed] = (0, "申诉已处理完毕", null),
		};

		public static void Map()
		{
			Api.Map("order/list", c =>
			{
				var r = c.Req<OrderRequest>();
				var rows = Mine(c).Where(o => r.State == EnumOrderState.ALL || o.State == r.State);
				return Ok(Page(rows.OrderByDescending(o => o.Data.CreateTime).Select(Out), r.Page));
			});
			Api.Map("order/detail", c => Act(c, c.Req<BaseOrderRequest>().OrderId, null, o => Ok(Out(o))));
			Api.Map("order/statistics", c =>
			{
				var mine = Mine(c).ToList();
				Func<EnumOrderState, int> count = s => mine.Count(o => o.State == s);
				return Ok(new OrderStatisticsResponse
				{
					WaitPayCount = count(EnumOrderState.WAIT_USER_PAY), WaitUserConfirmCount = count(EnumOrderState.WAIT_USER_CONFIRM_GOODS),
					WaitSubmitReportCount = count(EnumOrderState.WAIT_USER_INIT_REPORT), WaitUserDeliveryCount = count(EnumOrderState.WAIT_USER_SEND_GOODS),
					WaitCheckAppealCount = count(EnumOrderState.WAIT_CHECK_APPEAL),
				});
			});
			Api.Map("order/savemessage", c =>
			{
				var r = c.Req<MessageRequest>();
				return Act(c, r.OrderId, new[] { EnumOrderState.WAIT_USER_PAY }, o =>
				{
					o.Data.Message = r.Message;
					o.Data.UName = r.UName;
					o.Data.UMobile = r.UMobile;
					o.Data.UAddress = r.UCity + " " + r.UAddress;
					o.Address = c.User.Addresses.FirstOrDefault(a => a.ID == r.UAddressId);
					return Ok();
				});
			});
			Api.Map("order/payforcash", c =>
			{
				var r = c.Req<PayForCashRequest>();
				var o = WalletApi.UnpaidOrder(c, r.OrderId, out var error);
				if (o == null || (error = WalletApi.PinError(c.User, r.Password)) != null) return error;
				if (WalletApi.Available(c.User, "deposit") < o.PayMoney) return Fail("担保金余额不足");
				c.User.Frozen = Math.Round(c.User.Frozen + o.PayMoney, 2);
				o.Data.FrozenTime = DateTime.Now;
				Move(o, EnumOrderState.WAIT_SUPPLIER_SEND_GOODS);
				return Ok();
			});
			Api.Map("order/userconfirmreceive", c => Act(c, c.Req<BaseOrderRequest>().OrderId, new[] { EnumOrderState.WAIT_USER_CONFIRM_GOODS }, o =>
			{
				o.Data.ReceivingTime = DateTime.Now;
				Move(o, EnumOrderState.WAIT_USER_INIT_REPORT);
				return Ok();
			}));
			Api.Map("order/userapplyrestart", c => Act(c, c.Req<BaseOrderRequest>().OrderId, new[] { EnumOrderState.CLOSED_TIMEOUT }, o =>
			{
				Move(o, EnumOrderState.CLOSED_TIMEOUT_APPLYRRSTART);
				return Ok();
			}));
			Api.Map("order/userappeal", c =>
			{
				var r = c.Req<AppealRequest>();
				var running = new[] { EnumOrderState.WAIT_SUPPLIER_SEND_GOODS, EnumOrderState.WAIT_USER_CONFIRM_GOODS, EnumOrderState.WAIT_USER_INIT_REPORT,
					EnumOrderState.WAIT_USER_UPDATE_REPORT, EnumOrderState.WAIT_SUPPLIER_CHECK_REPORT, EnumOrderState.WAIT_USER_SEND_GOODS, EnumOrderState.WAIT_SUPPLIER_CONFIRM_GOODS };
				return Act(c, r.OrderId, running, o =>
				{
					var reason = c.Store.Seed["appealReasons"].ToObject<Dictionary<string, int>>().FirstOrDefault(x => x.Value == r.ReasonID).Key;
					var images = Split(r.AttachImg, ',');
					if (reason == null) return Fail("请选择申诉原因");
					if (string.IsNullOrWhiteSpace(r.OtherReason)) return Fail("请填写申诉说明");
					if (images.Count == 0) return Fail("请上传凭证照片");
					o.Appeal = new AppealResponse { AppealReason = reason, OtherReason = r.OtherReason, AttachImgs = images.Select(Store.Image).ToList() };
					Move(o, EnumOrderState.WAIT_CHECK_APPEAL);
					return Ok();
				});
			});
			Api.Map("order/appeal", c => Act(c, c.Req<BaseOrderRequest>().OrderId, null, o => o.Appeal == null ? Fail("该订单没有申诉") : Ok(o.Appeal)));
			Api.Map("order/userreturndelivery", c =>
			{
				var r = c.Req<DeliveryRequest>();
				return Act(c, r.OrderId, new[] { EnumOrderState.WAIT_USER_SEND_GOODS }, o =>
				{
					// seed "logistics": company name → code, as Common_LogisticsCompany gives them.
					var company = c.Store.SeedOf<Dictionary<string, string>>("logistics").FirstOrDefault(x => x.Value == r.CompanyCode).Key;
					if (company == null) return Fail("请选择快递公司");
					if (string.IsNullOrWhiteSpace(r.Number)) return Fail("请填写快递单号");
					o.Data.ReturnLogisticsCompanyName = company;
					o.Data.ReturnLogisticsNumber = r.Number.Trim();
					o.Data.ReturnTime = DateTime.Now;
					o.ReturnTrace.Add(new KuaidiResponse { Context = $"{DateTime.Now:yyyy-MM-dd HH:mm} 寄件人已交寄{o.Data.ReturnLogisticsCompanyName}, 运单号 {o.Data.ReturnLogisticsNumber}" });
					Move(o, EnumOrderState.WAIT_SUPPLIER_CONFIRM_GOODS);
					return Ok();
				});
			});
			Api.Map("order/kuaidi", c =>
			{
				// The trace of a shipment of one of the user's orders: the merchant's outbound one or the user's return.
				var number = c.Req<IdRequest<string>>().ID;
				var o = Mine(c).FirstOrDefault(x => !string.IsNullOrEmpty(number) && (x.Data.LogisticsNumber == number || x.Data.ReturnLogisticsNumber == number));
				if (o == null) return Fail("暂无物流信息");
				return Ok((o.Data.LogisticsNumber == number ? o.Trace : o.ReturnTrace).AsEnumerable().Reverse().ToList());
			});
			Api.Map("views/liveschedule", c =>
			{
				// ID: the activity; the slots open from tomorrow for two weeks, less those the user's other live orders hold.
				var id = c.Req<IdRequest<long>>().ID;
				var o = Mine(c).FirstOrDefault(x => x.Data.ActivityId == id && x.Data.ArticleType == EnumArticleType.Live && x.State == EnumOrderState.WAIT_USER_CONFIRM_GOODS);
				if (o == null) return Fail("没有待排期的直播订单");
				var taken = Mine(c).SelectMany(x => x.Data.LiveTimes ?? new List<string>()).ToList();
				var slots = Enumerable.Range(1, 14).Select(d => DateTime.Today.AddDays(d)).SelectMany(d => new[] { "上午", "下午", "晚上" }
					.Select(span => new LiveScheduleResponse.CalendarItem { Date = d, Span = span, Week = "周" + "日一二三四五六"[(int)d.DayOfWeek] }))
					.Where(x => !taken.Contains(Slot(x.Date, x.Span))).ToList();
				return Ok(new LiveScheduleResponse { MustCount = o.LiveCount, Calendars = slots });
			});
			Api.Map("order/scheduling", c =>
			{
				// Item1: the order; Item2: "yyyy-MM-dd span" slots, comma-joined.
				var r = c.Req<IdRequest<string, string>>();
				return Act(c, r.Item1, new[] { EnumOrderState.WAIT_USER_CONFIRM_GOODS }, o =>
				{
					var slots = Split(r.Item2, ',').Distinct().ToList();
					if (o.Data.ArticleType != EnumArticleType.Live) return Fail("该订单无需排期");
					if (slots.Count != o.LiveCount) return Fail($"请选择{o.LiveCount}个直播时段");
					var parsed = slots.Select(s => s.Split(' ')).ToList();
					if (parsed.Any(p => p.Length != 2 || !DateTime.TryParseExact(p[0], "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out var day) || day <= DateTime.Today))
						return Fail("直播时段无效");
					o.Data.LiveTimes = slots;
					o.LiveReports = slots.Select(s => new LiveReportResponse { LiveTime = s, LiveTimeText = s }).ToList();
					o.Data.ReceivingTime = DateTime.Now;
					Move(o, EnumOrderState.WAIT_USER_INIT_REPORT);
					return Ok();
				});
			});
			Api.Map("order/report", c => Act(c, c.Req<BaseOrderRequest>().OrderId, null, o =>
			{
				var a = o.Data.HasReport ? c.Store.ArticleOf(o.Data.ArticleId) : null;
				return Ok(a == null ? new ReportResponse() : new ReportResponse { Desc = a.Data.Desc, Content4Imgs = a.Data.Content4Imgs, GuideData = a.Data.GuideProducts });
			}));
			Api.Map("order/submitreport", c =>
			{
				// The report is published as the user's article, marked as an order report (IsClock); a new one replaces its content.
				var r = c.Req<SubmitReportRequest>();
				return Act(c, r.OrderId, new[] { EnumOrderState.WAIT_USER_CONFIRM_GOODS, EnumOrderState.WAIT_USER_INIT_REPORT, EnumOrderState.WAIT_USER_UPDATE_REPORT, EnumOrderState.WAIT_SUPPLIER_CHECK_REPORT }, o =>
				{
					var images = Split(r.AttachImg, ',');
					var video = o.Data.ArticleType == EnumArticleType.Video;
					var error = ArticleApi.MediaError(video, images, r.AttachVideo);
					if (error != null) return error;
					var a = c.Store.Write(o.Data.HasReport ? c.Store.ArticleOf(o.Data.ArticleId) : null, c.User, o.Data.ArticleType, o.Data.Title, r.Desc, r.AttachVideo, images, r.CoverImg, r.GuideData);
					a.Data.IsClock = true;
					o.Data.ArticleId = a.Data.ID;
					o.Data.HasReport = true;
					o.Data.ReportSubmitTime = DateTime.Now;
					Move(o, EnumOrderState.WAIT_SUPPLIER_CHECK_REPORT);
					return Ok((long)a.Data.ID);
				});
			});
			Api.Map("order/submitreport4share", c =>
			{
				// Screenshots proving the report was shared where the activity asks (ShareRequests).
				var r = c.Req<SubmitReport4ShareRequest>();
				return Act(c, r.OrderId, new[] { EnumOrderState.WAIT_SUPPLIER_CHECK_REPORT }, o =>
				{
					var asked = o.Data.ShareRequests ?? new List<EnumShareChannel>();
					if (asked.Contains(EnumShareChannel.SinaWeibo) && string.IsNullOrWhiteSpace(r.Share4Weibo)) return Fail("请上传微博分享截图");
					if (asked.Contains(EnumShareChannel.Weixin) && string.IsNullOrWhiteSpace(r.Share4Weixin)) return Fail("请上传微信分享截图");
					o.ShareProofs = new[] { r.Share4Weibo, r.Share4Weixin }.Where(x => !string.IsNullOrWhiteSpace(x)).ToList();
					return Ok((long)o.Data.ArticleId);
				});
			});
			Api.Map("order/report4live", c => Act(c, c.Req<BaseOrderRequest>().OrderId, null, o => Ok(o.LiveReports)));
			Api.Map("order/submitreport4live", c =>
			{
				var r = c.Req<SubmitLiveReportRequest>();
				return Act(c, r.OrderId, new[] { EnumOrderState.WAIT_USER_INIT_REPORT, EnumOrderState.WAIT_USER_UPDATE_REPORT }, o =>
				{
					var report = o.LiveReports.FirstOrDefault(x => x.LiveTime == r.LiveTime);
					var images = (r.AttachImg ?? "").Split(',', StringSplitOptions.TrimEntries);
					if (report == null) return Fail("没有该场直播");
					if (r.LiveUserCount < 0) return Fail("观看人数必须大于0");
					if (string.IsNullOrWhiteSpace(r.LiveRelink)) return Fail("请输入回放链接");
					if (images.Length != 3 || images.Any(string.IsNullOrEmpty)) return Fail("请上传3张直播截图");
					report.LiveUserCount = r.LiveUserCount;
					report.LiveRelink = r.LiveRelink;
					report.AttachImgs = images.Select(Store.Image).ToList();
					// Every broadcast reported: the report goes to the merchant.
					if (o.LiveReports.All(x => x.AttachImgs != null))
					{
						o.Data.HasReport = true;
						o.Data.ReportSubmitTime = DateTime.Now;
						Move(o, EnumOrderState.WAIT_SUPPLIER_CHECK_REPORT);
					}
					return Ok();
				});
			});
		}

		static IEnumerable<Order> Mine(Ctx c) => c.Store.Orders.Where(o => o.UserId == c.User.Id).Select(Expire);

		/// <summary>An order past its time in a state where the user had to act closes.</summary>
		static Order Expire(Order o)
		{
			if ((o.State == EnumOrderState.WAIT_USER_PAY || o.State == EnumOrderState.WAIT_USER_CONFIRM_GOODS || o.State == EnumOrderState.WAIT_USER_INIT_REPORT)
				&& !o.Data.IsStopCountDown && o.ExpireTime < DateTime.Now)
				o.MoveTo(EnumOrderState.CLOSED_TIMEOUT);
			return o;
		}

		static void Move(Order o, EnumOrderState state) => o.MoveTo(state, States[state].Hours);

		/// <summary>Runs an action on the caller's order, if it is in one of the states given (null: any).</summary>
		static object Act(Ctx c, string orderId, EnumOrderState[] states, Func<Order, object> action)
		{
			var o = Mine(c).FirstOrDefault(x => x.OrderId == orderId);
			if (o == null) return Fail("订单不存在");
			if (states != null && !states.Contains(o.State)) return Fail("订单状态已变更, 请刷新后重试");
			return action(o);
		}

		static string Slot(DateTime day, string span) => day.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) + " " + span;

		/// <summary>The order as the app reads it: its state's name and text (the live wording for live orders) and the latest trace line.</summary>
		static OrderResponse Out(Order o)
		{
			var r = Dto<OrderResponse>(o.Data);
			var live = o.Data.ArticleType == EnumArticleType.Live;
			var field = typeof(EnumOrderState).GetField(o.State.ToString());
			var ext = live ? (field.GetCustomAttributes(typeof(ExtensionAttribute), false).FirstOrDefault() as ExtensionAttribute)?.Values.FirstOrDefault() : null;
			r.StateName = ext ?? (field.GetCustomAttributes(typeof(DescriptionAttribute), false).FirstOrDefault() as DescriptionAttribute)?.Description;
			r.StateSuffix = (live ? States[o.State].LiveSuffix : null) ?? States[o.State].Suffix;
			r.SendKuaidi = o.Trace.LastOrDefault();
			return r;
		}
	}
}
