/*
 * Shows a button only when an activity's apply type is DirectRecruitment; every other
 * EnumAllowApplyType value collapses it, so it takes no layout space.
 */
using MvvmCross.Platform.UI;
using MvvmCross.Plugins.Visibility;
using Cynovio.YanZhi.AppModel;
using System;

namespace PrivaRel.Core.Converters
{
    public class HuodongInvitedBtnVisibilityConverter : MvxBaseVisibilityValueConverter<EnumAllowApplyType>
    {
        protected override MvxVisibility Convert(EnumAllowApplyType value, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value == EnumAllowApplyType.DirectRecruitment)
            {
                return MvxVisibility.Visible;
            }
            return MvxVisibility.Collapsed;
        }
    }
}
