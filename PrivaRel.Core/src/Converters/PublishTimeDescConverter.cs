/*
 * Describes how long ago something was published in Chinese relative-time text, switching to a
 * Chinese-formatted date after three days.
 */
using MvvmCross.Platform.Converters;
using System;

namespace PrivaRel.Core.Converters
{
    public class PublishTimeDescConverter : MvxValueConverter<DateTime, string>
    {
        protected override string Convert(DateTime value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Year 1 means default(DateTime), treated as no publish time, so it renders as "".
            if (value.Year == 1)
            {
                return "";
            }
            // Compared against local DateTime.Now; a future time gives a negative span and so
            // shows "刚刚".
            var span = DateTime.Now - value;
            // Math.Floor returns a whole double that prints without decimals: 2.5 days gives
            // "2天前", and 3 days 1 hour falls through to the date.
            if (span < TimeSpan.FromMinutes(1))
                return "刚刚";
            else if (span < TimeSpan.FromHours(1))
                return Math.Floor(span.TotalMinutes) + "分钟前";
            else if (span < TimeSpan.FromHours(24))
                return Math.Floor(span.TotalHours) + "小时前";
            else if (span < TimeSpan.FromDays(3))
                return Math.Floor(span.TotalDays) + "天前";
            // Three days or older shows a date such as "2020年03月05日", with no time.
            return value.ToString("yyyy年MM月dd日");
        }
    }
}
