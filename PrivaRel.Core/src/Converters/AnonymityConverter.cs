/*
 * Masks a string for display, keeping only its first and last characters and replacing the rest
 * with asterisks.
 */
using MvvmCross.Platform.Converters;
using System;
using System.Globalization;

namespace PrivaRel.Core.Converters
{
    public class AnonymityConverter : MvxValueConverter<string,string>
    {
        protected override string Convert(string value, Type targetType, object parameter, CultureInfo culture)
        {
            if (string.IsNullOrWhiteSpace(value))
            {
                return "";
            }
            else if (value.Length == 1)
            {
                return "*";
            }
            else
            {
                string str = string.Empty;
                // For example, "abc" gives "a*c" and "abcd" gives "a**d". "ab" gives "a*" because
                // index 1 is never kept, even when it is the last index.
                for (int i = 0; i < value.Length; i++)
                {
                    if (i == 0 ||
                        (i != 1 &&
                        i == value.Length - 1)
                        )
                    {
                        str += value[i].ToString();
                        continue;
                    }
                    str += "*";
                }
                return str;
            }
        }
    }
}
