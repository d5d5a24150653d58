// Stand-in for the backend's Userbank_* and Pay_* calls and the Views_Pay / Views_Withdraw views: the user's
// deposit (担保金) and commission (佣金) accounts, payment PIN, Alipay withdrawal account and coupons.
using System;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using Cynovio.YanZhi.AppModel;
using static ApiServer.Api;

namespace ApiServer
{
	public static class WalletApi
	{
		public static void Map()
		{
			Api.Map("userbank/setpwd", c =>
			{
				var pin = c.Req<UserBankRequest>().Password ?? "";
				if (!Regex.IsMatch(pin, "^[0-9]{6}$")) return Fail("支付密码须为6位数字");
				c.User.PayPin = pin;
				return Ok();
			});
			Api.Map("userbank/checkpwd", c => c.User.PayPin == null ? Fail("尚未设置支付密码") : c.User.PayPin == c.Req<UserBankRequest>().Password ? Ok() : Fail("支付密码错误"));
			Api.Map("userbank/getcashaccount", c => Ok(c.User.CashAccount ?? new CashAccountResponse()));
			Api.Map("userbank/setcashaccount", c =>
			{
				var r = c.Req<CashAccountRequest>();
				if (string.IsNullOrWhiteSpace(r.AlipayAccount) || string.IsNullOrWhiteSpace(r.AlipayRealName)) return Fail("请填写支付宝账号和真实姓名");
				c.User.CashAccount = new CashAccountResponse { AlipayAccount = r.AlipayAccount, AlipayRealName = r.AlipayRealName };
				return Ok();
			});
			Api.Map("userbank/tradelist", c => Ok(Page(Ledger(c.User, "deposit"), c.Req<PageModel>().Page)));
			Api.Map("userbank/commchangeloglist", c =>
			{
				// Item1: in / out / all; Item2: the commission source (Total, All or unset: every source).
				var r = c.Req<PageModel<EnumInOrOut, EnumCommissionSource>>();
				var rows = c.User.Wallet.Where(e => e.Account == "commission");
				if (r.Item1 == EnumInOrOut.In) rows = rows.Where(e => e.Amount > 0);
				else if (r.Item1 != EnumInOrOut.All) rows = rows.Where(e => e.Amount < 0);
				if (r.Item2 != EnumCommissionSource.Total && r.Item2 != EnumCommissionSource.All && r.Item2 != default(EnumCommissionSource)) rows = rows.Where(e => e.Source == r.Item2);
				return Ok(Page(rows.OrderByDescending(e => e.CreateTime).Select(Out), r.Page));
			});
			Api.Map("userbank/servicefee", c => Ok(Fee(c.Store, c.Req<IdRequest<double>>().ID)));
			Api.Map("userbank/withdraw", c => Withdraw(c, "deposit"));
			Api.Map("userbank/commwithdraw", c => Withdraw(c, "commission"));
			Api.Map("userbank/couponlist", c => Ok(Page(c.User.Coupons.OrderBy(x => x.ExpireTime).Select(Dto<CouponDetailResponse>), c.Req<PageModel>().Page)));

			Api.Map("views/withdraw", c =>
			{
				var w = c.Store.Seed["withdraw"];
				var left = CommTimesLeft(c);
				return Ok(new WithdrawResponse
				{
					CashAccount = c.User.CashAccount ?? new CashAccountResponse(),
					HasPayPassword = c.User.PayPin != null,
					CommAccountCanWithdraw = left > 0,
					CommAccountWithdrawTimes = left.ToString(),
					CommAccountWithdrawTips = (string)w["CommTips"],
					ThreeDayIsFree = FreeLeft(c) > 0,
					ThreeDayPlaceHolder = (string)w["ThreeDayPlaceHolder"],
					ThreeDayTitle = (string)w["ThreeDayTitle"],
					ThreeDayContent = (string)w["ThreeDayContent"],
					VipPlaceHolder = (string)w["VipPlaceHolder"],
					VipTitle = (string)w["VipTitle"],
					VipContent = (string)w["VipContent"],
				});
			});
			Api.Map("views/pay", c =>
			{
				var o = UnpaidOrder(c, c.Req<BaseOrderRequest>().OrderId, out var error);
				if (o == null) return error;
				var balance = Available(c.User, "deposit");
				return Ok(new ToPayResponse
				{
					Address = o.Address ?? c.User.Addresses.FirstOrDefault(a => a.IsDefault),
					PayMoney = o.PayMoney, Balance = balance, IsEnough = balance >= o.PayMoney,
					ExpireTime = o.ExpireTime, HasPayPassword = c.User.PayPin != null,
				});
			});
			Api.Map("pay/genalipay", c =>
			{
				// The order string the Alipay client signs and pays; the payment itself is never confirmed here.
				var o = UnpaidOrder(c, c.Req<PayForCashRequest>().OrderId, out var error);
				if (o == null) return error;
				return Ok(string.Format(CultureInfo.InvariantCulture, "out_trade_no=\"{0}\"&subject=\"{1}\"&total_fee=\"{2:F2}\"&timestamp=\"{3:yyyy-MM-dd HH:mm:ss}\"", o.OrderId, o.Title, o.PayMoney, DateTime.Now));
			});
		}

		/// <summary>The caller's order, unpaid and not expired; otherwise null and the failure to answer.</summary>
		public static Order UnpaidOrder(Ctx c, string orderId, out ResultBase error)
		{
			var o = c.Store.Orders.FirstOrDefault(x => x.OrderId == orderId && x.UserId == c.User.Id);
			error = o == null ? Fail("订单不存在") : o.Paid ? Fail("该订单已支付") : o.ExpireTime < DateTime.Now ? Fail("任务已过期") : null;
			return error == null ? o : null;
		}

		/// <summary>The failure for a payment PIN that is unset or wrong, or null.</summary>
		public static ResultBase PinError(User u, string pin) => u.PayPin == null ? Fail("请先设置支付密码") : u.PayPin != pin ? Fail("支付密码错误") : null;

		/// <summary>What can be paid or withdrawn from an account now (the deposit account less its frozen part).</summary>
		public static double Available(User u, string account) => Math.Round(u.Sum(account) - (account == "deposit" ? u.Frozen : 0), 2);

		static object Withdraw(Ctx c, string account)
		{
			var r = c.Req<WithdrawRequest>();
			var u = c.User;
			var pinError = PinError(u, r.Password);
			if (pinError != null) return pinError;
			if (string.IsNullOrEmpty(u.CashAccount?.AlipayAccount)) return Fail("请先设置提现账户");
			if (r.Money < 0.01) return Fail("请输入提现金额");
			double fee = 0;
			var kind = "withdraw";
			if (account == "commission") { if (CommTimesLeft(c) <= 0) return Fail("本月佣金提现次数已用完"); fee = Fee(c.Store, r.Money); } // quoted on the page as for a fast withdrawal
			else if (r.ChooseVip) fee = Fee(c.Store, r.Money);
			else if (FreeLeft(c) <= 0) return Fail("您当前已剩0次免费提现次数");
			else kind = "withdraw-free";
			if (r.Money + fee > Available(u, account) + 0.001) return Fail("可提现金额不足");
			c.Store.Book(u, account, -r.Money, "提现至支付宝 " + u.CashAccount.AlipayAccount, kind: kind);
			if (fee > 0) c.Store.Book(u, account, -fee, "提现手续费", kind: "fee");
			return Ok();
		}

		static double Fee(Store store, double money)
		{
			var w = store.Seed["withdraw"];
			return money < 0.01 ? 0 : Math.Max((double)w["MinFee"], Math.Round(money * (double)w["FeeRate"], 2));
		}

		static int ThisMonth(User u, string account, string kind) =>
			u.Wallet.Count(e => e.Account == account && e.Kind == kind && e.CreateTime.Year == DateTime.Now.Year && e.CreateTime.Month == DateTime.Now.Month);
		static int FreeLeft(Ctx c) => (int)c.Store.Seed["withdraw"]["FreeThreeDayPerMonth"] - ThisMonth(c.User, "deposit", "withdraw-free");
		static int CommTimesLeft(Ctx c) => (int)c.Store.Seed["withdraw"]["CommTimesPerMonth"] - ThisMonth(c.User, "commission", "withdraw");

		static IOrderedEnumerable<CashDetailResponse> Ledger(User u, string account) => u.Wallet.Where(e => e.Account == account).Select(Out).OrderByDescending(e => e.CreateTime);

		static CashDetailResponse Out(WalletEntry e) => new CashDetailResponse
		{
			ID = e.ID, SwiftNumber = e.SwiftNumber, Subject = e.Subject, Amount = Math.Abs(e.Amount), CreateTime = e.CreateTime,
			CType = e.Account == "deposit" ? "担保金" : "佣金", InOut = e.Amount >= 0 ? "收入" : "支出",
		};
	}

	public partial class Store
	{
		/// <summary>Books an amount (signed) on a user's "deposit" or "commission" account.</summary>
		public WalletEntry Book(User u, string account, double amount, string subject, EnumCommissionSource source = default(EnumCommissionSource), string kind = null)
		{
			var e = new WalletEntry { ID = NextId(), Account = account, Amount = Math.Round(amount, 2), Subject = subject, Source = source, Kind = kind, SwiftNumber = DateTime.Now.ToString("yyyyMMddHHmmss") + Random(3) };
			u.Wallet.Add(e);
			return e;
		}
	}
}
