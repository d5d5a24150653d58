/*
 * Exercises the order jobs on the test user's seeded orders, one per activity from 301 to 309,
 * starting from the order list that Orders opens. Rows are addressed through Row, which gives the
 * row path for an activity, used either as the tap argument or as the prefix of a row command. The
 * Order helper reads the same order back from the server store, so each step's resulting state can
 * be checked. Confirmations are answered through HostConsole before the command runs, and refusals
 * appear as toast lines.
 */
using System.Linq;
using System.Threading.Tasks;
using Cynovio.YanZhi.AppModel;
using MvvmCross.Platform;
using PrivaRel.Core.Models;
using PrivaRel.Core.Services;
using PrivaRel.Core.ViewModels.Order;
using PrivaRel.Host;
using Xunit;
using static PrivaRel.Tests.TestApp;

namespace PrivaRel.Tests
{
    /// <summary>Order jobs on the test user's seeded orders (one per activity 301–309), from the Mine tab's 我的通告.</summary>
    public class OrderJobsTests
    {
        /// <summary>
        /// Single throws if no order or more than one order belongs to the activity, so each
        /// activity must keep exactly one seeded order.
        /// </summary>
        static ApiServer.Order Order(TestApp app, long activityId) => app.Server.Store.Orders.Single(o => o.Data.ActivityId == activityId);

        [Fact]
        public async Task TabsFilterTheListAndRowsOfferTheirStatesActions()
        {
            await using var app = await Orders();
            var list = (IndexViewModel)app.Current;
            // All nine orders are listed at first, and activity 306's order is in the
            // closed-by-timeout state.
            Assert.Equal(9, list.PagerItems.Value.Count);
            Assert.Equal(EnumOrderState.CLOSED_TIMEOUT, list.PagerItems.Value.Single(r => r.ActivityId == 306).State.Value);

            // Tab 2 narrows the list to order 304, whose row offers a single button.
            await app.Run("TabChangedCommand", "Tabs.2");
            var row = Assert.Single(list.PagerItems.Value);
            Assert.Equal(304, row.ActivityId);
            Assert.Equal(new[] { "回填信息" }, row.Buttons.Select(b => b.Text));
            // Tab 4 matches no seeded order, so the list is empty.
            await app.Run("TabChangedCommand", "Tabs.4");
            Assert.Empty(list.PagerItems.Value);
        }

        [Fact]
        public async Task EachRowOpensTheDetailsPageOfItsState()
        {
            await using var app = await Orders();
            // Each pair maps an activity to the details page expected for its order's state, named
            // "DetailsFor" + name + "ViewModel"; 303 and 307 are not opened here.
            var pages = new[] { (301, "WaitPay"), (302, "WaitTake"), (304, "WaitCommit"), (305, "WaitPostback"), (306, "TaskClose"), (308, "TaskDone"), (309, "CheckedFail") };
            foreach (var (activity, page) in pages)
            {
                await app.Run("ItemTapCommand", Row(app, activity));
                Assert.Equal("DetailsFor" + page + "ViewModel", app.Current.GetType().Name);
                // The details page shows the same order id as the store and a non-empty status.
                Assert.Equal(Order(app, activity).OrderId, (string)app.Get("OrderId"));
                Assert.False(string.IsNullOrEmpty((string)app.Get("Status")));
                // Returns to the list, so the next row is tapped from there.
                await Back(app);
            }
            await app.Run("ItemTapCommand", Row(app, 302));
            // The shipped order's description opens with the shipped-goods notice.
            Assert.StartsWith("商家已发货, 请在", (string)app.Get("Description"));
        }

        [Fact]
        public async Task ConfirmReceiptMovesTheOrderOnAndStaleRowsAreRefused()
        {
            await using var app = await Orders();
            // Answering "n" leaves 302 waiting for goods confirmation, while "y" moves it to
            // waiting for the report, in both the store and the list row.
            HostConsole.Answer("n");
            await app.Run(Row(app, 302) + ".ComfirmTakeCommand");
            Assert.Equal(EnumOrderState.WAIT_USER_CONFIRM_GOODS, Order(app, 302).State);
            HostConsole.Answer("y");
            await app.Run(Row(app, 302) + ".ComfirmTakeCommand");
            Assert.Equal(EnumOrderState.WAIT_USER_INIT_REPORT, Order(app, 302).State);
            Assert.Equal(EnumOrderState.WAIT_USER_INIT_REPORT, ((IndexViewModel)app.Current).PagerItems.Value.Single(r => r.ActivityId == 302).State.Value);

            // Confirming receipt on order 304 changes nothing and shows the stale-list toast.
            await app.Run(Row(app, 304) + ".ComfirmTakeCommand");
            Assert.Contains("[toast] 列表已过时, 请下拉刷新", Shown());
        }

        [Fact]
        public async Task TrackTheShipmentAndCopyItsNumber()
        {
            await using var app = await Orders();
            // Order 306 has no shipment, so a toast is shown instead of a page.
            await app.Run(Row(app, 306) + ".LogisticsInfoCommand");
            Assert.Contains("[toast] 没有物流信息", Shown());

            await app.Run(Row(app, 302) + ".LogisticsInfoCommand");
            // Order 302's trace has two entries, and the first holds the in-delivery text; Copy
            // puts the tracking number on the clipboard.
            var trace = Assert.IsType<LogisticsViewModel>(app.Current).Trace.Value;
            Assert.Equal(2, trace.Count);
            Assert.Contains("派送中", trace[0].Context);
            await app.Run("CopyCommand");
            Assert.Equal("SF1001234567", Mvx.Resolve<IClipboard>().GetText());
        }

        [Fact]
        public async Task RestartATimedOutOrderOnce()
        {
            await using var app = await Orders();
            // The first reset moves 306 to the restart-requested state, and a second reset on the
            // same row is refused with a toast.
            await app.Run(Row(app, 306) + ".ResetOrderCommand");
            Assert.Equal(EnumOrderState.CLOSED_TIMEOUT_APPLYRRSTART, Order(app, 306).State);
            await app.Run(Row(app, 306) + ".ResetOrderCommand");
            Assert.Contains("[toast] 订单状态已变更, 请刷新后重试", Shown());
        }

        [Fact]
        public async Task FileAnAppealWithProofAndViewOne()
        {
            await using var app = await Orders();
            await app.Run("ItemTapCommand", Row(app, 302));
            await app.Run("AppealCommand");
            var appeal = Assert.IsType<AppealViewModel>(app.Current);
            // The appeal page preselects a reason and keeps submit disabled until details are
            // given.
            Assert.Equal("商家未按约定发货", appeal.AppealReason.Value.Value);
            Assert.False(appeal.SubmitButton.Enabled.Value);

            app.Set("AppealReasonDetail", "超过约定时间仍未收到商品");
            HostConsole.Answer("1");
            HostConsole.Answer(Picture());
            // The upload answers are the option and then the picture path, and the image lands
            // under the upload path.
            await app.Run("UploadImgCommand");
            Assert.StartsWith(app.Server.Store.FileBase + "/upload/", appeal.SelectedImages.Value[0].Url.Value);
            await app.Run("SubmitButton.ClickCommand");
            // Submitting returns to the order list and moves 302 to appeal review, with the detail
            // text stored as the other reason.
            Assert.IsType<IndexViewModel>(app.Current);
            Assert.Equal(EnumOrderState.WAIT_CHECK_APPEAL, Order(app, 302).State);
            Assert.Equal("超过约定时间仍未收到商品", Order(app, 302).Appeal.OtherReason);

            // Order 307 already has an appeal, which the info page shows with its reason.
            await app.Run(Row(app, 307) + ".ApealInfoCommand");
            Assert.Equal("商品与描述不符", Assert.IsType<AppealInfoViewModel>(app.Current).AppealReason.Value);
        }

        [Fact]
        public async Task ReturnTheGoodsWithATrackingNumber()
        {
            await using var app = await Orders();
            await app.Run("ItemTapCommand", Row(app, 305));
            await app.Run("PostbackCommand");
            var postback = Assert.IsType<PostbackViewModel>(app.Current);
            Assert.Equal("花漾售后", postback.Consignee.Value);
            // Submitting without a tracking number is refused with a toast.
            await app.Run("SubmitCommand");
            Assert.Contains("[toast] 请填写快递单号", Shown());

            app.Set("LogisticsNum", "YT9000001");
            await app.Run("SubmitCommand");
            // With a number, the page goes back to the postback details, and the order waits for
            // the supplier to confirm the goods.
            Assert.IsType<DetailsForWaitPostbackViewModel>(app.Current);
            var order = Order(app, 305);
            Assert.Equal(EnumOrderState.WAIT_SUPPLIER_CONFIRM_GOODS, order.State);
            Assert.Equal("YT9000001", order.Data.ReturnLogisticsNumber);
        }

        [Fact]
        public async Task ScheduleExactlyTheLiveBroadcastsAsked()
        {
            await using var app = await Orders();
            await app.Run(Row(app, 303) + ".LiveTimeSettingCommand");
            var schedule = Assert.IsType<LiveTimeSettingViewModel>(app.Current);
            // The activity asks for two broadcasts, and tapping three cells of the first group
            // still selects only two.
            Assert.Equal(2, schedule.MustCount.Value);
            foreach (var cell in new[] { 0, 1, 2 })
                await app.Run($"DateTimes.0.Value.{cell}.TapCommand");
            Assert.Equal(2, schedule.SelectedDateTimes.Value.Count);
            Assert.True(schedule.SubmitButton.Enabled.Value);

            // Confirming the schedule returns to the list, moves 303 on to the report state and
            // stores both times.
            HostConsole.Answer("y");
            await app.Run("SubmitButton.ClickCommand");
            Assert.IsType<IndexViewModel>(app.Current);
            Assert.Equal(EnumOrderState.WAIT_USER_INIT_REPORT, Order(app, 303).State);
            Assert.Equal(2, Order(app, 303).Data.LiveTimes.Count);
        }

        [Fact]
        public async Task PostBackLiveDataWithThreeScreenshots()
        {
            await using var app = await Orders();
            await app.Run(Row(app, 304) + ".LiveTimeEditCommand");
            // Order 304 has one broadcast to report, so there is a single tab with a visible
            // submit button.
            var tab = Assert.Single(Assert.IsType<LiveInfoEditTabViewModel>(app.Current).Tabs.Value);
            Assert.Equal("2024-01-10 晚上", tab.Header.Title.Value);
            Assert.True(tab.SubmitButton.Visibility.Value);
            app.Set("Tabs.0.ViewCount", "1200");
            app.Set("Tabs.0.LiveLink", "https://live.example/replay/1");
            // Each of the three screenshots is uploaded with its own option and picture answers,
            // and after all three the submit button is enabled.
            foreach (var shot in new[] { "ViewCount", "FansQuestion", "Goods" })
            {
                HostConsole.Answer("1");
                HostConsole.Answer(Picture());
                await app.Run($"Tabs.0.Update{shot}ImgCommand");
            }
            Assert.True(tab.SubmitButton.Enabled.Value);
            await app.Run("Tabs.0.SubmitButton.ClickCommand");
            // Once submitted, the tab hides its button, and the order waits for the supplier's
            // check with 1200 viewers recorded.
            Assert.False(tab.SubmitButton.Visibility.Value);
            var order = Order(app, 304);
            Assert.Equal(EnumOrderState.WAIT_SUPPLIER_CHECK_REPORT, order.State);
            Assert.Equal(1200, order.LiveReports[0].LiveUserCount);
        }

        [Fact]
        public async Task ReadTheActivitysReportRequirements()
        {
            await using var app = await Orders();
            await app.Run("ItemTapCommand", Row(app, 302));
            await app.Run("ActivityRequirement");
            var requirement = Assert.IsType<ActivityRequirementViewModel>(app.Current);
            // The requirement page shows the supplier's requirement text for order 302.
            Assert.Equal("收到商品后按要求发布买家秀并提交报告", requirement.SupplierRequirement.Value);
        }

        [Fact]
        public async Task EvaluateShowsTheFinishedOrder()
        {
            await using var app = await Orders();
            await app.Run("ItemTapCommand", Row(app, 308));
            await app.Run("EvaluateCommand");
            // The finished order's evaluate page shows its product and supplier names.
            var evaluate = Assert.IsType<EvaluateViewModel>(app.Current);
            Assert.Equal("小白鞋 买家秀", evaluate.ProductName.Value);
            Assert.Equal("花漾女装旗舰店", evaluate.SupplierName.Value);
        }
    }
}
