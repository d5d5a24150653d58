/*
 * Adapts an order response into a list row with a bindable state, a remaining-time countdown with
 * its label, and a set of action buttons that depends on the state. The constructor copies the
 * response and builds commands that forward to callbacks the owner sets. It then wires the
 * RemainTime and State handlers, starts the countdown unless it is stopped, and builds the
 * buttons. Each State change writes back to the inherited State and rebuilds Buttons, and the
 * countdown can drive State to CLOSED_TIMEOUT from a background thread.
 */
using System.Collections.Generic;
using Cynovio.YanZhi.AppModel;
using System.Threading.Tasks;
using MvvmCross.Core.ViewModels;
using MvvmCross.FieldBinding;

namespace PrivaRel.Core.Models
{
    public class OrderListItemModel : OrderResponse
    {
        /// <summary>
        /// Replaced with a new list on each InitButtons call rather than edited in place; stays
        /// null with the parameterless constructor.
        /// </summary>
        public List<OrderItemButton> Buttons { get;set; }
        /// <summary>
        /// One action shown on the row: its label, its visual style and the command it runs.
        /// </summary>
        public class OrderItemButton
        {
            public string Text { get; set; }
            public Theme.ButtonType ButtonType { get; set; }
            public IMvxCommand Command { get; set; }
        }

        /// <summary>
        /// Each command is created only by the response constructor and stays null with the
        /// parameterless one.
        /// </summary>
        public IMvxCommand PayCommand { get; private set; }
        public IMvxCommand LogisticsInfoCommand { get; private set; }
        public IMvxCommand ComfirmTakeCommand { get; private set; }
        public IMvxCommand EditReportCommand { get; private set; }
        public IMvxCommand ReportInfoCommand { get; private set; }
        public IMvxCommand PostbackCommand { get; private set; }
        public IMvxCommand PostbackLogisticsInfoCommand { get; private set; }
        public IMvxCommand ApealInfoCommand { get; private set; }
        public IMvxCommand ResetOrderCommand { get; private set; }
        public IMvxCommand LiveTimeSettingCommand { get; private set; }
        public IMvxCommand LiveTimeEditCommand { get; private set; }


        /// <summary>
        /// Set by the owner within the assembly and given this row when its command runs; a command
        /// whose callback is unset runs without effect.
        /// </summary>
        internal System.Action<OrderListItemModel> OnItemPay { get; set; }
        internal System.Action<OrderListItemModel> OnItemLogisticsInfo { get; set; }
        internal System.Action<OrderListItemModel> OnItemComfirmTake { get; set; }
        internal System.Action<OrderListItemModel> OnItemEditReport { get; set; }
        internal System.Action<OrderListItemModel> OnItemReportInfo { get; set; }
        internal System.Action<OrderListItemModel> OnItemPostback { get; set; }
        internal System.Action<OrderListItemModel> OnItemPostbackLogisticsInfo { get; set; }
        internal System.Action<OrderListItemModel> OnItemApealInfo { get; set; }
        internal System.Action<OrderListItemModel> OnItemResetOrder { get; set; }
        internal System.Action<OrderListItemModel> OnItemLiveTimeSetting { get; set; }
        internal System.Action<OrderListItemModel> OnItemLiveTimeEdit { get; set; }

        /// <summary>
        /// Hides the inherited State property; its Changed handler copies each new value back to
        /// base.State so the two stay in step.
        /// </summary>
        public INC<EnumOrderState> State = new NC<EnumOrderState>();
        public INC<System.TimeSpan> RemainTime = new NC<System.TimeSpan>();
        /// <summary>
        /// Built without a maxLength, so the label has no length limit.
        /// </summary>
        public INC<string> RemainTimeDescription = new NCString();

        /// <summary>
        /// Leaves commands, Buttons and handlers unset, and no countdown runs.
        /// </summary>
        public OrderListItemModel() { }

        public OrderListItemModel(OrderResponse orderResponse)
        {
            // Copied first so that ArticleType, ExpireTime and the other inherited values are in
            // place before the handlers and buttons read them.
            ExtTools.CopyPropertyValueFrom(this, orderResponse);
            PayCommand = new MvxCommand(() => OnItemPay?.Invoke(this));
            LogisticsInfoCommand = new MvxCommand(() => OnItemLogisticsInfo?.Invoke(this));
            ComfirmTakeCommand = new MvxCommand(() => OnItemComfirmTake?.Invoke(this));
            EditReportCommand = new MvxCommand(() => OnItemEditReport?.Invoke(this));
            ReportInfoCommand = new MvxCommand(() => OnItemReportInfo?.Invoke(this));
            PostbackCommand = new MvxCommand(() => OnItemPostback?.Invoke(this));
            PostbackLogisticsInfoCommand = new MvxCommand(() => OnItemPostbackLogisticsInfo?.Invoke(this));
            ApealInfoCommand = new MvxCommand(() => OnItemApealInfo?.Invoke(this));
            ResetOrderCommand = new MvxCommand(() => OnItemResetOrder?.Invoke(this));
            LiveTimeSettingCommand = new MvxCommand(() => OnItemLiveTimeSetting?.Invoke(this));
            LiveTimeEditCommand = new MvxCommand(() => OnItemLiveTimeEdit?.Invoke(this));

            // Subscribed before the first RemainTime assignment so that value already produces a
            // label. The label is recomputed only when RemainTime changes. Live orders show a
            // scheduling countdown only while WAIT_USER_CONFIRM_GOODS. Other orders show a payment
            // countdown while WAIT_USER_PAY and a report countdown while
            // WAIT_USER_INIT_REPORT or WAIT_SUPPLIER_CHECK_REPORT. Every other case clears the label.
            RemainTime.Changed += (sender, e) =>
            {
                if (this.ArticleType == EnumArticleType.Live)
                {
                    if (State.Value == EnumOrderState.WAIT_USER_CONFIRM_GOODS)
                        RemainTimeDescription.Value = "排期倒计时: " + RemainTime.Value.ToDescription();
                    else
                        RemainTimeDescription.Value = "";
                }
                else
                {
                    if (State.Value == EnumOrderState.WAIT_USER_PAY)
                        RemainTimeDescription.Value = "付款倒计时: " + RemainTime.Value.ToDescription();
                    else if ((State.Value == EnumOrderState.WAIT_USER_INIT_REPORT || State.Value == EnumOrderState.WAIT_SUPPLIER_CHECK_REPORT) && this.ArticleType != EnumArticleType.Live)
                        RemainTimeDescription.Value = "报告提交倒计时: " + RemainTime.Value.ToDescription();
                    else
                        RemainTimeDescription.Value = "";
                }
            };
            // Uses local time. An ExpireTime 90 seconds ahead gives 00:01:30, and the label is
            // built from that. An ExpireTime already past gives a negative span, so the countdown
            // loop body never runs.
            RemainTime.Value = this.ExpireTime - System.DateTime.Now;
            // Subscribed after the first RemainTime assignment, so that assignment does not
            // rebuild buttons; the InitButtons call below covers the initial state. A timeout from
            // the countdown loop runs this handler on a thread-pool thread.
            State.Changed += (sender, e) =>
            {
                base.State = State.Value;
                InitButtons();
            };
            // With IsStopCountDown set, the remaining time is computed once, never ticks, and the
            // order never moves to CLOSED_TIMEOUT from here.
            if (!orderResponse.IsStopCountDown)
            {
                InitCountDown();
            }
            // Runs once so that Buttons matches the state present after construction.
            InitButtons();
        }

        /// <summary>
        /// Only the four waiting states count down. The loop runs on the thread pool and subtracts
        /// before each delay, so the first tick is immediate. Starting at 2.5 seconds it shows 1.5,
        /// 0.5 and -0.5, then sets CLOSED_TIMEOUT about three seconds later.
        /// </summary>
        private void InitCountDown()
        {
            // Any other state leaves RemainTime fixed at its initial value.
            if (new List<EnumOrderState>() { EnumOrderState.WAIT_USER_PAY, EnumOrderState.WAIT_SUPPLIER_CHECK_REPORT, EnumOrderState.WAIT_USER_INIT_REPORT, EnumOrderState.WAIT_USER_CONFIRM_GOODS }.Contains(State.Value))
            {
                // If RemainTime is already zero or negative, the loop body is skipped and the
                // order moves to CLOSED_TIMEOUT right away, which triggers the State handler and
                // rebuilds Buttons.
                Task.Run(async () =>
                {
                    while (RemainTime.Value.TotalSeconds > 0)
                    {
                        // Each assignment raises RemainTime.Changed, so the label is rebuilt every
                        // second on the background thread.
                        RemainTime.Value = RemainTime.Value.Add(-System.TimeSpan.FromSeconds(1));
                        await Task.Delay(1000);
                    }
                    //付款，寄件，提交报告超时，订单关闭
                    State.Value = EnumOrderState.CLOSED_TIMEOUT;
                });
            }
        }

        /// <summary>
        /// Builds the row's buttons from State.Value and ArticleType. States without a case, and
        /// cases that break early for Live orders, leave an empty list. Where two buttons are
        /// added, the CancelButton-styled one is added first.
        /// </summary>
        private void InitButtons()
        {
            Buttons = new List<OrderItemButton>();
            switch (State.Value)
            {
                // Live orders get no pay button; others get one bound to PayCommand.
                case EnumOrderState.WAIT_USER_PAY:
                    if (this.ArticleType == EnumArticleType.Live)
                    {
                        break;
                    }
                    Buttons.Add(new OrderItemButton() { Text = "去支付", Command = PayCommand, ButtonType = Theme.ButtonType.LittleButton });
                    break;
                // Both article types can view logistics; Live orders then set a schedule, and
                // others write a report.
                case EnumOrderState.WAIT_USER_CONFIRM_GOODS:
                    if (this.ArticleType == EnumArticleType.Live)
                    {
                        Buttons.Add(new OrderItemButton() { Text = "查看物流", Command = LogisticsInfoCommand, ButtonType = Theme.ButtonType.CancelButton });
                        Buttons.Add(new OrderItemButton() { Text = "设置排期", Command = LiveTimeSettingCommand, ButtonType = Theme.ButtonType.LittleButton });
                    }
                    else
                    {
                        Buttons.Add(new OrderItemButton() { Text = "查看物流", Command = LogisticsInfoCommand, ButtonType = Theme.ButtonType.CancelButton });
                        Buttons.Add(new OrderItemButton() { Text = "写报告", Command = EditReportCommand, ButtonType = Theme.ButtonType.LittleButton });
                    }
                    break;
                // Live orders fill in information through LiveTimeEditCommand, where others write
                // a report.
                case EnumOrderState.WAIT_USER_INIT_REPORT://未提交报告
                    if (this.ArticleType == EnumArticleType.Live)
                    {
                        Buttons.Add(new OrderItemButton() { Text = "回填信息", Command = LiveTimeEditCommand, ButtonType = Theme.ButtonType.LittleButton });
                    }
                    else
                    {
                        Buttons.Add(new OrderItemButton() { Text = "写报告", Command = EditReportCommand, ButtonType = Theme.ButtonType.LittleButton });
                    }
                    break;
                // Non-Live orders get both a view button and an edit button; Live orders get only
                // the info view through LiveTimeEditCommand.
                case EnumOrderState.WAIT_USER_UPDATE_REPORT://报告打回
                    if (this.ArticleType == EnumArticleType.Live)
                    {
                        Buttons.Add(new OrderItemButton() { Text = "查看信息", Command = LiveTimeEditCommand, ButtonType = Theme.ButtonType.CancelButton });
                    }
                    else
                    {
                        Buttons.Add(new OrderItemButton() { Text = "查看报告", Command = ReportInfoCommand, ButtonType = Theme.ButtonType.CancelButton });
                        Buttons.Add(new OrderItemButton() { Text = "编辑报告", Command = EditReportCommand, ButtonType = Theme.ButtonType.LittleButton });
                    }
                    break;
                case EnumOrderState.WAIT_SUPPLIER_CHECK_REPORT://报告可编辑
                    if (this.ArticleType == EnumArticleType.Live)
                    {
                        Buttons.Add(new OrderItemButton() { Text = "查看信息", Command = LiveTimeEditCommand, ButtonType = Theme.ButtonType.CancelButton });
                    }
                    else
                    {
                        Buttons.Add(new OrderItemButton() { Text = "编辑报告", Command = EditReportCommand, ButtonType = Theme.ButtonType.LittleButton });
                    }
                    break;
                // Non-Live orders can only view the report here.
                case EnumOrderState.WAIT_REFUND://不回寄
                    if (this.ArticleType == EnumArticleType.Live)
                    {
                        Buttons.Add(new OrderItemButton() { Text = "查看信息", Command = LiveTimeEditCommand, ButtonType = Theme.ButtonType.CancelButton });
                    }
                    else
                    {
                        Buttons.Add(new OrderItemButton() { Text = "查看报告", Command = ReportInfoCommand, ButtonType = Theme.ButtonType.CancelButton });
                    }
                    break;
                // Only non-Live orders can restart a timed-out order.
                case EnumOrderState.CLOSED_TIMEOUT:
                    if (this.ArticleType == EnumArticleType.Live)
                    {
                        break;
                    }
                    Buttons.Add(new OrderItemButton() { Text = "重启订单", Command = ResetOrderCommand, ButtonType = Theme.ButtonType.CancelButton});
                    break;
                // Live orders get nothing; others see the report button only when HasReport is
                // set.
                case EnumOrderState.WAIT_USER_SEND_GOODS:
                    if (this.ArticleType == EnumArticleType.Live)
                    {
                        break;
                    }
                    if (HasReport)
                    {
                        Buttons.Add(new OrderItemButton() { Text = "查看报告", Command = ReportInfoCommand, ButtonType = Theme.ButtonType.CancelButton });
                    }
                    break;
                // Shown only for non-Live orders, with an empty command and the disabled long
                // style, so tapping it does nothing.
                case EnumOrderState.WAIT_SUPPLIER_SEND_GOODS:
                    if (this.ArticleType != EnumArticleType.Live)
                    {
                        Buttons.Add(new OrderItemButton() { Text = "商家处理中", Command = new MvxCommand(() => { }), ButtonType=Theme.ButtonType.LongButtonDisable });
                    }
                    break;
                // Only Live orders get a button here; finished non-Live orders show none.
                case EnumOrderState.FINISHED:
                    if (this.ArticleType == EnumArticleType.Live)
                    {
                        Buttons.Add(new OrderItemButton() { Text = "查看信息", Command = LiveTimeEditCommand, ButtonType = Theme.ButtonType.CancelButton });
                    }
                    break;
                // Both article types get the postback logistics view, paired with the info view
                // for Live orders and the report view for others.
                case EnumOrderState.WAIT_SUPPLIER_CONFIRM_GOODS:
                    if (this.ArticleType == EnumArticleType.Live)
                    {
                        Buttons.Add(new OrderItemButton() { Text = "查看信息", Command = LiveTimeEditCommand, ButtonType = Theme.ButtonType.CancelButton });
                        Buttons.Add(new OrderItemButton() { Text = "查看回寄物流", Command = PostbackLogisticsInfoCommand, ButtonType = Theme.ButtonType.CancelButton });
                    }
                    else
                    {
                        Buttons.Add(new OrderItemButton() { Text = "查看报告", Command = ReportInfoCommand, ButtonType = Theme.ButtonType.CancelButton });
                        Buttons.Add(new OrderItemButton() { Text = "查看回寄物流", Command = PostbackLogisticsInfoCommand, ButtonType = Theme.ButtonType.CancelButton });
                    }
                    break;
                // Both article types get the same postback button.
                case EnumOrderState.WAIT_CHECK_APPEAL:
                    if (this.ArticleType == EnumArticleType.Live)
                    {
                        Buttons.Add(new OrderItemButton() { Text = "回寄商品", Command = PostbackCommand, ButtonType = Theme.ButtonType.LittleButton });
                    }
                    else
                    {
                        Buttons.Add(new OrderItemButton() { Text = "回寄商品", Command = PostbackCommand, ButtonType = Theme.ButtonType.LittleButton });
                    }

                    break;
                // Only non-Live orders can view the appeal.
                case EnumOrderState.Apealed:
                    if (this.ArticleType != EnumArticleType.Live)
                    {
                        Buttons.Add(new OrderItemButton() { Text = "查看申诉", Command = ApealInfoCommand, ButtonType = Theme.ButtonType.CancelButton });
                    }
                    break;
            }
        }
    }
}
