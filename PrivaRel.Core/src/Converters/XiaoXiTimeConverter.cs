/*
 * Formats a message time relative to now. DateTime.MinValue gives a blank, and times under 24
 * hours old show only the time. Under 48 hours adds 昨天, under 30 days shows month-day and time,
 * and older ones show the full date.
 */
using MvvmCross.Platform.Converters;
using System;
using System.Globalization;

namespace PrivaRel.Core.Converters
{
    public class XiaoXiTimeConverter : MvxValueConverter<DateTime,string>
    {
        protected override string Convert(DateTime value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == DateTime.MinValue)
            {
                return "";
            }
            // Age is elapsed time, not calendar days. A message from 23:00 yesterday read at 08:00
            // is 9 hours old and shows just 23:00. Future times give a negative span and also show
            // only the time.
            var t=DateTime.Now-value;
            if (t<TimeSpan.FromDays(1))
            {
                return value.ToString("HH:mm");
            }
            else if (t < TimeSpan.FromDays(2))
            {
                return value.ToString("昨天 HH:mm");
            }
            else if (t < TimeSpan.FromDays(30))
            {
                return value.ToString("MM-dd HH:mm");
            }

            return value.ToString("yyyy-MM-dd");
        }
    }
}
