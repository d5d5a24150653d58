/*
 * Maps a message type to a flag that is false only for SYSTEM_MSG and true for every other message
 * type.
 */
using Android.Graphics;
using Android.Views;
using PrivaRel.Core.Models;
using PrivaRel.Droid.Tools;
using MvvmCross.Platform.Converters;
using Newtonsoft.Json;
using Cynovio.YanZhi.AppModel;
using System;

namespace PrivaRel.Droid.Converters
{
    public class IsPointValueConverter : MvxValueConverter<EnumMessageType, bool>
    {
        protected override bool Convert(EnumMessageType value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return value == EnumMessageType.SYSTEM_MSG ? false : true;
        }
    }
}
