/*
 * Describes how long ago a comment was made in Chinese relative-time text, switching to an
 * absolute date and time after a week.
 */
using MvvmCross.Platform.Converters;
using System;

namespace PrivaRel.Core.Converters
{
    public class CommentTimeDescConverter : MvxValueConverter<DateTime, string>
    {
        protected override string Convert(DateTime value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Year 1 is what default(DateTime) holds, so an unset time renders as an empty string.
            if (value.Year == 1)
            {
                return "";
            }
            // Compared against local DateTime.Now; a time in the future gives a negative span,
            // which is below one minute and so shows "刚刚".
            var span = DateTime.Now - value;
            // Thresholds are checked in order: 90 minutes ago gives span 1.5 h, so "1小时前"; 3.9
            // days gives "3天前".
            if (span < TimeSpan.FromMinutes(1))
                return "刚刚";
            else if (span < TimeSpan.FromHours(1))
                return (int)span.TotalMinutes + "分钟前";
            else if (span < TimeSpan.FromHours(24))
                return (int)span.TotalHours + "小时前";
            else if (span < TimeSpan.FromDays(7))
                return Math.Floor(span.TotalDays) + "天前";
            // Seven days or older shows the full date and time, such as "2020-03-05 14:07".
            return value.ToString("yyyy-MM-dd HH:mm");
        }
    }
}
