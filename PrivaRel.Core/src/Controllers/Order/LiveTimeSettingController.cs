/*
 * Lets the user pick live-broadcast slots for an order's activity. OnDataLoad loads the activity's
 * calendar, groups the slots by month into DateTimes, and enables the submit button only when
 * exactly MustCount slots are chosen. Tapping a slot toggles its Checked flag and adds or removes
 * a MenuModel chip in SelectedDateTimes. Chips are matched to slots by a formatted text, and a
 * chip's own command unchecks its slot. Submitting asks for confirmation, sends the checked slots
 * with Order_Scheduling, publishes OrderStatusChangedMessage, shows a toast and navigates back
 * after two seconds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using MvvmCross.FieldBinding;
using MvvmCross.Core.ViewModels;
using PrivaRel.Core.Models;
using PrivaRel.Core.Messages;
using PrivaRel.Core.ViewModels.Components;
using PrivaRel.Core.ViewModels.Order;
using Cynovio.YanZhi.AppModel;

namespace PrivaRel.Core.Controllers.Order
{
    public class LiveTimeSettingController : BaseController<LiveTimeSettingViewModel>
    {

        protected override Task OnControllerInitialize()
        {
            ViewModel.Header.Title.Value = "设置直播排期";
            ViewModel.SubmitButton.ClickCommand = new MvxAsyncCommand(OnSubmit);
            // Back goes to the view named "OrderView" through a presentation hint.
            ViewModel.Header.LeftButton.ClickCommand = new MvxCommand(() => ChangePresentation(new NavigationPresentationHint(new { NavigationView = "OrderView" })));
            return base.OnControllerInitialize();
        }

        protected override async Task OnDataLoad()
        {
            var result = await Api.Views_LiveSchedule(new IdRequest<long> { ID = ViewModel.OrderDetails.ActivityId });
            if (!CanGetDataFromResultBaseWithToastErrorMessage(result))
                return;
            // Date uses the "yyyy年MM月" format and serves as the month grouping key at the next
            // step. Day is the two-digit day of the month.
            var source = result.Obj.Calendars.Select(x => new CalendarModel
            {
                Date = x.Date.ToString("yyyy年MM月"),
                Day = x.Date.ToString("dd"),
                Span = x.Span,
                Week = x.Week,
                OnTap = DateTimeTap
            }).ToList();
            ViewModel.DateTimes.Value = source.GroupBy(x => x.Date).Select(x => new KeyValuePair<string, List<CalendarModel>>(x.Key, x.ToList())).ToList();
            ViewModel.MustCount.Value = result.Obj.MustCount;
            // The submit button is enabled exactly when the count equals MustCount. With MustCount
            // 3, two selections leave it disabled and three enable it.
            ViewModel.SelectedDateTimes.Value.CollectionChanged += (sender, e) =>
            {
                base.ViewModel.SubmitButton.Enabled.Value = base.ViewModel.SelectedDateTimes.Value.Count == base.ViewModel.MustCount.Value;
            };
            await base.OnDataLoad();
        }

        private void DateTimeTap(CalendarModel obj)
        {
            // An unchecked slot cannot be added once MustCount selections exist. A checked slot
            // can always be removed.
            if (!obj.Checked.Value)
            {
                if (ViewModel.SelectedDateTimes.Value.Count >= ViewModel.MustCount.Value)
                    return;
            }
            // Any span other than the two named ones falls to the evening range.
            Func<string, string> getTimeSpan = (span) =>
            {
                switch (span)
                {
                    case "上午": return "08:00~12:00";
                    case "下午": return "12:00~18:00";
                    default: return "18:00~24:00";
                }
            };
            // Builds text like "yyyy-MM-dd span (range)". This text is the only link between a
            // chip and its slot, so it must be formatted identically at the chip command below.
            var text = string.Format("{0}{1} {2} ({3})",obj.Date.Replace("年","-").Replace("月","-"), obj.Day, obj.Span, getTimeSpan(obj.Span));
            if (obj.Checked.Value)
            {
                var model = ViewModel.SelectedDateTimes.Value.FirstOrDefault(x => x.Text == text);
                ViewModel.SelectedDateTimes.Value.Remove(model);
                obj.Checked.Value = !obj.Checked.Value;
            }
            else
            {
                obj.Checked.Value = !obj.Checked.Value;
                var model = new MenuModel
                {
                    Text = text,
                };
                // Tapping a chip removes it and unchecks the slot whose rebuilt text matches. The
                // break only leaves the inner loop, so the remaining months are still scanned.
                model.ClickCommand = new MvxCommand(() =>
                {
                    ViewModel.SelectedDateTimes.Value.Remove(model);
                    foreach (var item in ViewModel.DateTimes.Value)
                    {
                        foreach (var item1 in item.Value)
                        {
                            if (model.Text == string.Format("{0}{1} {2} ({3})", item1.Date.Replace("年", "-").Replace("月", "-"), item1.Day, item1.Span, getTimeSpan(item1.Span)))
                            {
                                item1.Checked.Value = false;
                                break;
                            }
                        }
                    }
                });
                ViewModel.SelectedDateTimes.Value.Add(model);
            }
        }

        protected async Task OnSubmit()
        {
            if (!await Dialog.ConfirmAsync("确定后将不可随意更改", "已确认直播排期吗?"))
                return;
            // Flattens all month groups so every slot's Checked flag can be read.
            var list = new List<CalendarModel>();
            foreach (var item in ViewModel.DateTimes.Value)
            {
                list.AddRange(item.Value);
            }
            // Reads the slots' Checked flags, not SelectedDateTimes. It sends comma-separated
            // "yyyy-MM-dd span" entries without the clock range.
            var result = string.Join(",", list.Where(x => x.Checked.Value).Select(x => string.Format("{0}{1} {2}", x.Date.Replace("年", "-").Replace("月", "-"), x.Day, x.Span)));
            var value = await Api.Order_Scheduling(new IdRequest<string, string> { Item1 = ViewModel.OrderId, Item2 = result });
            if (!CanGetDataFromResultBaseWithToastErrorMessage(value))
                return;
            Messenger.Publish(new OrderStatusChangedMessage(this));
            // Sets the back command again before it is executed, so after submission back returns
            // to "OrderView".
            ViewModel.Header.LeftButton.ClickCommand = new MvxCommand(() => ChangePresentation(new NavigationPresentationHint(new { NavigationView = "OrderView" })));
            Dialog.Toast("提交成功", true);
            // Waits two seconds so the toast is seen, then navigates back through the back
            // command.
            await Task.Delay(2000);
            ViewModel.Header.LeftButton.ClickCommand.Execute();
        }
    }
}
