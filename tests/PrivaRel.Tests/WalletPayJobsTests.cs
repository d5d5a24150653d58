/*
 * Runs wallet, withdrawal, pay-PIN and order-payment flows as the signed-in test user, changing
 * the server's user record directly through TestUser to set PINs, cash accounts, frozen amounts
 * and addresses. Checks compare view-model values with sums the store computes per account, and
 * printed lines read through Shown. PIN and confirm prompts are answered beforehand through
 * HostConsole.Answer, in the order the app asks. One test reads a private timer field of
 * WithdrawController by reflection to wait until the fee lookup has ended.
 */
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using Cynovio.YanZhi.AppModel;
using PrivaRel.Core.Controllers.Wallet;
using PrivaRel.Core.ViewModels.Pay;
using PrivaRel.Core.ViewModels.Wallet;
using PrivaRel.Host;
using Xunit;
using static PrivaRel.Tests.TestApp;
using DetailsForWaitDeliverViewModel = PrivaRel.Core.ViewModels.Order.DetailsForWaitDeliverViewModel;
using WalletIndexViewModel = PrivaRel.Core.ViewModels.Wallet.IndexViewModel;

namespace PrivaRel.Tests
{
    /// <summary>Wallet and pay jobs, run from the app's start as the seeded test user (13800000000).</summary>
    public class WalletPayJobsTests
    {
        /// <summary>
        /// Returns the server's record itself, so changes made here are what the app sees on its
        /// next request.
        /// </summary>
        internal static ApiServer.User TestUser(TestApp app) => app.Server.Store.UserById(1001);

        [Fact]
        public async Task WalletOverviewAndDepositLedger()
        {
            await using var app = await SignIn();
            await app.Run("TabMine.EnterBalanceLogViewCommand");
            Assert.IsType<WalletIndexViewModel>(app.Current);
            // Seeded amounts: 200 in the balance and 108 in commission.
            Assert.Equal(200.0, app.Get("Balance"));
            Assert.Equal(108.0, app.Get("Commission"));

            await app.Run("BalanceDetailsCommand");
            Assert.Equal(200.0, app.Get("Balance"));
            await app.Run("DetailsCommand");
            var rows = ((BalanceLogViewModel)app.Current).PagerItems.Value;
            // The deposit ledger holds exactly one row, the seeded top-up.
            Assert.Equal("担保金充值", Assert.Single(rows).Subject);
        }

        [Fact]
        public async Task CommissionLogBySourceAndIncome()
        {
            await using var app = await SignIn();
            await app.Run("TabMine.EnterBalanceLogViewCommand");
            await app.Run("CommissionDetailsCommand");
            await app.Run("ElseDetailsCommand");
            var log = (CommissionLogViewModel)app.Current;
            // With the log's starting filter, only one seeded row is listed.
            Assert.Equal("邀请奖励", Assert.Single(log.PagerItems.Value).Subject);

            // Adds an outgoing commission entry in the store; after the filter changes to All, the
            // reloaded list holds 3 rows, this one included.
            TestUser(app).Wallet.Add(new ApiServer.WalletEntry { ID = 99, Account = "commission", Amount = -5, Subject = "佣金提现" });
            log.CurrentCondition.Value = EnumInOrOut.All;
            // Setting CurrentCondition starts a reload; Idle waits for it before counting.
            await app.Host.Idle();
            Assert.Equal(3, log.PagerItems.Value.Count);
        }

        [Fact]
        public async Task SetAccountThenWithdrawCommissionWithNewPin()
        {
            await using var app = await SignIn();
            await app.Run("TabMine.EnterBalanceLogViewCommand");
            await app.Run("CommissionDetailsCommand");
            await app.Run("WithdrawCommand");
            var withdraw = (WithdrawViewModel)app.Current;
            // The first account type, 1, is selected when the page opens.
            Assert.Equal(1, withdraw.CurrentAccountType.Value.Item1);

            await app.Run("AccountSettingCommand");
            app.Set("Account", "test@alipay.example");
            // Submit stays disabled until both the account and the holder's name are filled in.
            Assert.False((bool)app.Get("SubmitButton.Enabled"));
            app.Set("AccountName", "张三");
            Assert.True((bool)app.Get("SubmitButton.Enabled"));
            await app.Run("SubmitButton.ClickCommand");
            // Saving returns to the same withdraw page instance, which now shows the account.
            Assert.Same(withdraw, app.Current);
            Assert.Equal("test@alipay.example", withdraw.Account.Value);

            app.Set("WithdrawAmountStr", "50.456");
            // The amount is cut, not rounded, to two decimals: 50.456 becomes 50.45.
            Assert.Equal("50.45", withdraw.WithdrawAmountStr);
            // The fee is fetched after two quiet seconds; then its loop ends.
            var loop = typeof(WithdrawController).GetField("_TaskTimer", BindingFlags.NonPublic | BindingFlags.Instance);
            // Polls up to 100 times at 100 ms, about 10 s, until _TaskTimer is null, the sign that
            // the fee loop has ended.
            for (var i = 0; i < 100 && loop.GetValue(withdraw.Controller) != null; i++)
                await Task.Delay(100);
            Assert.Null(loop.GetValue(withdraw.Controller));
            Assert.Equal("2.00", withdraw.HandlingCharge.Value);
            Assert.True(withdraw.SubmitButton.Enabled.Value);
            // With no PIN set, the first submit asks for a new PIN and its confirmation, stores
            // the PIN and withdraws nothing.
            HostConsole.Answer("123456");
            HostConsole.Answer("123456");
            await app.Run("SubmitButton.ClickCommand");
            Assert.Equal("123456", TestUser(app).PayPin);

            // The second submit asks for the PIN once and performs the withdrawal.
            HostConsole.Answer("123456");
            await app.Run("SubmitButton.ClickCommand");
            Assert.IsType<WithdrawSuccessViewModel>(app.Current);
            // Worked: 108 − 50.45 − 2.00 = 55.55.
            Assert.Equal(55.55, TestUser(app).Sum("commission")); // less the 2.00 fee the page quoted
            await app.Run("BackToWalletCommand");
            // The wallet page shows 57.55, which is 108 − 50.45, so its figure differs from the
            // store's sum by the fee.
            Assert.Equal(57.55, ((WalletIndexViewModel)app.Current).Commission.Value);
        }

        [Fact]
        public async Task WithdrawFailsOnWrongPinOrShortBalance()
        {
            await using var app = await SignIn();
            TestUser(app).PayPin = "123456";
            // With the PIN and cash account preset, the withdraw goes straight to the PIN prompt.
            TestUser(app).CashAccount = new CashAccountResponse { AlipayAccount = "a@b.example", AlipayRealName = "张三" };
            await app.Run("TabMine.EnterBalanceLogViewCommand");
            await app.Run("BalanceDetailsCommand");
            await app.Run("WithdrawCommand");
            // 100 is asked for against a balance of 200.
            app.Set("WithdrawAmountStr", "100");
            HostConsole.Answer("654321");
            await app.Run("SubmitButton.ClickCommand");
            Assert.Contains("[alert] 支付密码错误", Shown());

            // With 150 of the 200 frozen, the 100 asked for is refused; the deposit sum stays at
            // 200.
            TestUser(app).Frozen = 150;
            HostConsole.Answer("123456");
            await app.Run("SubmitButton.ClickCommand");
            Assert.Contains("[alert] 可提现金额不足", Shown());
            Assert.Equal(200.0, TestUser(app).Sum("deposit"));
        }

        [Fact]
        public async Task ChangePinRejectsWrongOldPinThenSetsNew()
        {
            await using var app = await SignIn();
            TestUser(app).PayPin = "111111";
            await app.Run("TabMine.EnterBalanceLogViewCommand");
            await app.Run("SecurityMngCommand");
            var security = app.Current;
            // Answers follow the prompts: a wrong old PIN, "n" for the confirm it raises, the
            // right old PIN, then new-PIN entries, ending with 333333 stored.
            HostConsole.Answer("222222");
            HostConsole.Answer("n");
            HostConsole.Answer("111111");
            HostConsole.Answer("333333");
            HostConsole.Answer("444444");
            HostConsole.Answer("333333");
            await app.Run("ChangePayPwdCommand");
            Assert.Contains(Shown(), l => l.StartsWith("? [confirm] 支付密码错误"));
            Assert.Equal("333333", TestUser(app).PayPin);
            Assert.Contains("[toast] 设置成功", Shown());
            // Success closes the security page.
            Assert.NotSame(security, app.Current);
        }

        static async Task<PayViewModel> OpenPay(TestApp app)
        {
            // The pay page takes this default address; its McCode m7 is checked there.
            TestUser(app).Addresses.Add(new AddressResponse { ID = 7, McCode = "m7", RealName = "体验用户", Mobile = "13800000000", CityName = "上海市", Address = "漕溪北路1号", IsDefault = true });
            await app.Run("TabMine.EnterOrderWaitPayViewCommand");
            // Switches to the second tab, whose first row is the unpaid order for activity 301.
            await app.Run("TabChangedCommand", "Tabs.1");
            await app.Run("PagerItems.0.PayCommand");
            return Assert.IsType<PayViewModel>(app.Current);
        }

        [Fact]
        public async Task PayFromWalletWithPinThenSeeTheResult()
        {
            await using var app = await SignIn();
            TestUser(app).PayPin = "123456";
            var pay = await OpenPay(app);
            Assert.Equal(129.0, pay.PayAmount.Value);
            // Wallet payment, way 1, is preselected for the 129.0 order.
            Assert.Equal(1, pay.PayWay.Value);
            Assert.Equal("m7", pay.Address.McCode);
            app.Set("UserRemark", "周末前发货");

            HostConsole.Answer("123456");
            await app.Run("PayCommand");
            Assert.IsType<PayResultViewModel>(app.Current);
            var order = app.Server.Store.Orders.Single(o => o.Data.ActivityId == 301);
            Assert.Equal(EnumOrderState.WAIT_SUPPLIER_SEND_GOODS, order.State);
            Assert.Equal("周末前发货", order.Data.Message);
            // Paying from the wallet freezes the paid amount: Frozen becomes 129.
            Assert.Equal(129.0, TestUser(app).Frozen);

            await app.Run("StatusCommand");
            var details = Assert.IsType<DetailsForWaitDeliverViewModel>(app.Current);
            Assert.Equal(order.OrderId, details.OrderId.Value);
            // The status command opens the awaiting-shipment details for the same order.
            Assert.Equal("待商家发货", details.Status.Value);
        }

        [Fact]
        public async Task WrongPinAlipayUnpaidOrNoAddressLeaveTheOrderUnpaid()
        {
            await using var app = await SignIn();
            TestUser(app).PayPin = "123456";
            var pay = await OpenPay(app);
            HostConsole.Answer("000000");
            // The empty answer goes to the prompt that follows the wrong PIN.
            HostConsole.Answer("");
            await app.Run("PayCommand");
            Assert.Contains("[toast] 支付密码错误", Shown());

            // Switches to pay way 2; with no payment completed there, the order stays unpaid.
            await app.Run("PayWayChangedCommand", "2");
            await app.Run("PayCommand");

            // With no address the page refuses before any payment, with a toast.
            pay.Address = null;
            await app.Run("PayCommand");
            Assert.Contains("[toast] 请选择收货地址", Shown());
            Assert.Same(pay, app.Current);
            // None of the three attempts marked the order paid.
            Assert.False(app.Server.Store.Orders.Single(o => o.Data.ActivityId == 301).Paid);
        }
    }
}
