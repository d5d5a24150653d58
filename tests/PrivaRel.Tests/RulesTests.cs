/*
 * Pins small rules that the screens and request code rest on: version comparison, Unix stamps,
 * password round trips, request signing, order-row buttons and countdown labels, withdraw-amount
 * cleaning, and the core and Android converters. xUnit makes a new instance for each test, so the
 * constructor switches to the invariant culture for every test and Dispose puts the old culture
 * back afterwards. Show also passes the invariant culture, so formatted numbers don't depend on
 * the machine. The signing test writes into the Mvx container and the global user, and clears the
 * user in a finally block so later tests start signed out.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Cheesebaron.MvxPlugins.Connectivity;
using Cynovio.YanZhi.AppModel;
using MvvmCross.Platform;
using MvvmCross.Platform.Converters;
using MVVMCross.Plugins.Validation;
using PrivaRel.Core;
using PrivaRel.Core.Converters;
using PrivaRel.Core.Models;
using PrivaRel.Core.Services;
using PrivaRel.Core.ViewModels.Wallet;
using PrivaRel.Droid.Converters;
using PrivaRel.Host;
using Xunit;
using ViewStates = Android.Views.ViewStates;

namespace PrivaRel.Tests
{
    /// <summary>The rules the jobs rest on that their tests don't pin: helpers, order rows, input cleaning, converters.</summary>
    public class RulesTests : IDisposable
    {
        /// <summary>
        /// Captured before the constructor body changes the culture, so Dispose restores the
        /// culture that was in force before the test.
        /// </summary>
        private readonly CultureInfo _culture = CultureInfo.CurrentCulture;

        public RulesTests()
        {
            // Screens format with the current culture; these tests read the invariant one.
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
        }

        /// <summary>
        /// xUnit calls this after each test, so the invariant culture never reaches tests in other
        /// classes.
        /// </summary>
        public void Dispose() => CultureInfo.CurrentCulture = _culture;

        /// <summary>
        /// The target type is object, so each test compares the converter's raw return value (a
        /// string, a ViewStates or null) by Equals.
        /// </summary>
        static object Show(IMvxValueConverter converter, object value, object parameter = null) =>
            converter.Convert(value, typeof(object), parameter, CultureInfo.InvariantCulture);

        #region ExtTools and SignTools (core)

        /// <summary>
        /// Only the sign of the result is asserted, so these rows hold whatever magnitude
        /// CompareVersion returns.
        /// </summary>
        [Theory]
        [InlineData("2.0.10", "2.0.9", 1)]   // a longer segment is the larger number
        [InlineData("2.0.9", "2.1.0", -1)]   // same lengths: the digits decide
        [InlineData("2.0.0.3", "2.0.0", 1)]  // a beta as the update check writes it ("-beta" -> ".") is after its base
        [InlineData("2.0.0", "2.0.0", 0)]
        [InlineData(null, "2.0.0", 0)]       // no version from the server offers no update
        public void CompareVersion_OrdersTheUpdateChecksVersionForms(string server, string installed, int sign)
        {
            // CompareVersion is an extension method, so the null row calls it on a null receiver
            // and expects 0 rather than an exception.
            Assert.Equal(sign, Math.Sign(server.CompareVersion(installed)));
        }

        [Fact]
        public void ToUnixStamp_GivesWholeUtcSecondsOfALocalTime()
        {
            // The local time sits 999 ms past a whole Unix second, and the expected stamp is that
            // second. ToUnixStamp must therefore convert to UTC and drop the milliseconds, not
            // round up to the next second.
            var local = DateTimeOffset.FromUnixTimeSeconds(1704067200).AddMilliseconds(999).LocalDateTime;
            Assert.Equal(1704067200, local.ToUnixStamp());
        }

        [Fact]
        public void RememberedPassword_IsStoredChangedAndReadBackAsTyped()
        {
            // Mixes upper case, lower case, digits and punctuation, so the round trip covers more
            // than letters.
            const string typed = "Ab1!}z@9~";
            var stored = typed.Encrypt();
            Assert.NotEqual(typed, stored);
            Assert.Equal(typed, stored.Decrypt());
            // A null password encrypts to the empty string instead of throwing.
            Assert.Equal("", ((string)null).Encrypt());
        }

        [Fact]
        public void BuildSign_SignsTheSortedFieldsWithoutTimestampAndSignUnderTheUsersSecret()
        {
            var security = new HostSecurityService();
            // The same service instance that BuildSign resolves from Mvx also computes the
            // expected hash, so both sides hash the same way.
            Mvx.RegisterSingleton<ISecurityService>(security);
            Mvx.RegisterSingleton<IConnectivity>(new HostConnectivity()); // AppGlobal reads it when first used, as on the host
            // The third argument is the secret that the signature appends twice.
            AppGlobal.User.Initialize(1001, "token", "s3cret", null);
            try
            {
                var fields = new Dictionary<string, string> { ["Sign"] = "old", ["Timestamp"] = "1704067200", ["Page"] = "2", ["Mobile"] = "13800000000" };
                // Worked expectation: Sign and Timestamp are left out, and the other keys sorted
                // give "Mobile=…&Page=2". Then ":s3cret&t=" and the timestamp are appended. The
                // whole string is MD5-hashed, the secret is appended again, and the result is
                // SHA1-hashed and lower-cased.
                var expected = security.SHA1(security.MD5("Mobile=13800000000&Page=2:s3cret&t=1704067200") + "s3cret").ToLower();
                Assert.Equal(expected, SignTools.BuildSign(fields));
                // With no fields, and so no timestamp, the result is the empty string rather than
                // a hash.
                Assert.Equal("", SignTools.BuildSign(new Dictionary<string, string>()));
            }
            finally
            {
                // The user lives in static global state. Clearing it in finally keeps later tests
                // signed out even when an assertion fails.
                AppGlobal.User.Clear();
            }
        }

        #endregion

        #region Order rows and the withdraw amount (core)

        /// <summary>
        /// Every other response field keeps its default, so only state, kind and the report flag
        /// steer the buttons.
        /// </summary>
        static OrderListItemModel Row(EnumOrderState state, EnumArticleType type, bool hasReport = false) =>
            new OrderListItemModel(new OrderResponse { State = state, ArticleType = type, HasReport = hasReport, IsStopCountDown = true });

        /// <summary>
        /// The expected buttons are joined with "|", so "" means the row shows no buttons. The same
        /// state can give different buttons for Image and Live, and for HasReport.
        /// </summary>
        [Theory]
        [InlineData(EnumOrderState.WAIT_USER_PAY, EnumArticleType.Image, false, "去支付")]
        [InlineData(EnumOrderState.WAIT_USER_PAY, EnumArticleType.Live, false, "")]
        [InlineData(EnumOrderState.WAIT_USER_CONFIRM_GOODS, EnumArticleType.Live, false, "查看物流|设置排期")]
        [InlineData(EnumOrderState.WAIT_USER_CONFIRM_GOODS, EnumArticleType.Image, false, "查看物流|写报告")]
        [InlineData(EnumOrderState.WAIT_USER_UPDATE_REPORT, EnumArticleType.Image, false, "查看报告|编辑报告")]
        [InlineData(EnumOrderState.WAIT_USER_SEND_GOODS, EnumArticleType.Image, false, "")]
        [InlineData(EnumOrderState.WAIT_USER_SEND_GOODS, EnumArticleType.Image, true, "查看报告")]
        [InlineData(EnumOrderState.WAIT_SUPPLIER_CONFIRM_GOODS, EnumArticleType.Live, false, "查看信息|查看回寄物流")]
        [InlineData(EnumOrderState.Apealed, EnumArticleType.Live, false, "")]
        [InlineData(EnumOrderState.CLOSED, EnumArticleType.Image, false, "")]
        public void OrderRow_OffersTheActionsOfItsStateAndKind(EnumOrderState state, EnumArticleType type, bool hasReport, string buttons)
        {
            // The join keeps the order of the row's buttons, so order is asserted as well as the
            // texts.
            Assert.Equal(buttons, string.Join("|", Row(state, type, hasReport).Buttons.Select(b => b.Text)));
        }

        [Fact]
        public void OrderRow_OnTimeoutTakesTheClosedStateAndOffersARestart()
        {
            var row = Row(EnumOrderState.WAIT_USER_PAY, EnumArticleType.Image);
            row.State.Value = EnumOrderState.CLOSED_TIMEOUT;
            // Reading the state back through the OrderResponse cast shows that the observable
            // value is written through to the response. The buttons are rebuilt from the new
            // state.
            Assert.Equal(EnumOrderState.CLOSED_TIMEOUT, ((OrderResponse)row).State);
            Assert.Equal(new[] { "重启订单" }, row.Buttons.Select(b => b.Text));
        }

        /// <summary>
        /// Each case spans 1 day, 0 hours, 3 minutes and 5 seconds, so the zero hours never appear
        /// in the label. The prefix depends on kind and state, and a pair with no deadline gives
        /// "".
        /// </summary>
        [Theory]
        [InlineData(EnumArticleType.Live, EnumOrderState.WAIT_USER_CONFIRM_GOODS, "排期倒计时: 1天3分5秒")]
        [InlineData(EnumArticleType.Live, EnumOrderState.WAIT_USER_PAY, "")]
        [InlineData(EnumArticleType.Image, EnumOrderState.WAIT_USER_PAY, "付款倒计时: 1天3分5秒")]
        [InlineData(EnumArticleType.Image, EnumOrderState.WAIT_SUPPLIER_CHECK_REPORT, "报告提交倒计时: 1天3分5秒")]
        [InlineData(EnumArticleType.Image, EnumOrderState.WAIT_USER_CONFIRM_GOODS, "")]
        public void OrderRow_CountdownLabelNamesWhatIsDueAndSkipsZeroUnits(EnumArticleType type, EnumOrderState state, string label)
        {
            var row = Row(state, type);
            row.RemainTime.Value = new TimeSpan(1, 0, 3, 5);
            Assert.Equal(label, row.RemainTimeDescription.Value);
        }

        /// <summary>
        /// The rows cover a leading dot that gains a zero, leading zeros dropped before an integer
        /// or a dot, a repeated dot dropped with the decimals trimmed to two, and a trailing dot
        /// removed.
        /// </summary>
        [Theory]
        [InlineData(".5", "0.5")]
        [InlineData("0012", "12")]
        [InlineData("00.5", "0.5")]
        [InlineData("1..234", "1.23")]
        [InlineData("0.5.", "0.5")]
        [InlineData("100.5", "100.5")]
        public void WithdrawAmount_InputIsCleanedToAPlainNumberWithTwoDecimals(string typed, string kept)
        {
            // Registered before the view model is made, because the view model takes its validator
            // from the Mvx container.
            Mvx.RegisterType<IValidator, Validator>();
            // The setter cleans the text, so reading the property back gives the kept form.
            var withdraw = new WithdrawViewModel { WithdrawAmountStr = typed };
            Assert.Equal(kept, withdraw.WithdrawAmountStr);
        }

        #endregion

        #region Converters (core)

        /// <summary>
        /// Under the invariant culture a positive amount gets "+", comma grouping and two decimals,
        /// and zero gets no sign.
        /// </summary>
        [Theory]
        [InlineData(1234.5, "+1,234.50")]
        [InlineData(0d, "0.00")]
        public void AmountConverter_MarksIncomeWithAPlus(double amount, string shown)
        {
            Assert.Equal(shown, Show(new AmountConverter(), amount));
        }

        /// <summary>
        /// The boundary is at ten thousand: 9999 stays plain, and 10000 becomes one decimal
        /// followed by 万.
        /// </summary>
        [Theory]
        [InlineData(9999, "9999")]
        [InlineData(10000, "1.0万")]
        public void ReadCountConverter_CountsInWanFromTenThousand(int count, string shown)
        {
            Assert.Equal(shown, Show(new ReadCountConverter(), count));
        }

        /// <summary>
        /// The boundary is at 99: from 100 the count is replaced by dots.
        /// </summary>
        [Theory]
        [InlineData(99, "99")]
        [InlineData(100, "•••")]
        public void CornerMarkNumberConverter_ShowsDotsAbove99(int count, string shown)
        {
            Assert.Equal(shown, Show(new CornerMarkNumberConverter(), count));
        }

        /// <summary>
        /// An empty name stays empty and one character becomes a single star. Two characters keep
        /// the first and star the second, and three keep the first and last around a star.
        /// </summary>
        [Theory]
        [InlineData("", "")]
        [InlineData("张", "*")]
        [InlineData("张三", "张*")]
        [InlineData("张三丰", "张*丰")]
        public void AnonymityConverter_KeepsOnlyTheFirstAndLastOfLongerNames(string name, string shown)
        {
            Assert.Equal(shown, Show(new AnonymityConverter(), name));
        }

        #endregion

        #region Converters (Android app)

        /// <summary>
        /// The second row makes the converter match the exact timed-out state rather than test for
        /// the timeout bit.
        /// </summary>
        [Theory]
        [InlineData(EnumOrderState.CLOSED_TIMEOUT, ViewStates.Visible)]
        [InlineData(EnumOrderState.CLOSED_TIMEOUT_APPLYRRSTART, ViewStates.Gone)] // holds the timeout bit, but a restart is already asked
        public void ShwoResetOrderConverter_ShowsRestartOnlyForATimedOutOrder(EnumOrderState state, ViewStates shown)
        {
            Assert.Equal(shown, Show(new ShwoResetOrderConverter(), state));
        }

        [Fact]
        public void LogisticsVisibilityConverter_ShowsTheRowOnlyWithTrackingText()
        {
            var converter = new LogisticsVisibilityConverter();
            // A null order, empty tracking text and real tracking text cover the three cases, and
            // only the last one shows the row.
            Assert.Equal(ViewStates.Gone, Show(converter, null));
            Assert.Equal(ViewStates.Gone, Show(converter, new OrderResponse { SendKuaidi = new KuaidiResponse { Context = "" } }));
            Assert.Equal(ViewStates.Visible, Show(converter, new OrderResponse { SendKuaidi = new KuaidiResponse { Context = "派送中" } }));
        }

        [Theory]
        [InlineData(EnumActivityType.SEND, "送拍")]
        [InlineData(EnumActivityType.DeliverPass, "寄拍")]
        public void TongGaoActivityTypeValueConverter_NamesTheWayGoodsTravel(EnumActivityType type, string shown)
        {
            Assert.Equal(shown, Show(new TongGaoActivityTypeValueConverter(), type));
        }

        [Theory]
        [InlineData(EnumUserLevel.DaRen, "img/tab_daren.png")]
        [InlineData(EnumUserLevel.Unauthorized, null)]
        public void FaXianLevelButtonConverter_GivesTheLevelsTabImageUnderThePrefix(EnumUserLevel level, string image)
        {
            // The parameter is the prefix put before the level's image name. A level with no image
            // gives null, not the bare prefix.
            Assert.Equal(image, Show(new FaXianLevelButtonConverter(), level, "img/"));
        }

        #endregion
    }
}
