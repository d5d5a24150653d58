/*
 * Turns an order state into a text colour for MvvmCross bindings: waiting for the supplier to ship
 * shows green, and every other state shows near-black.
 */
using MvvmCross.Platform.UI;
using MvvmCross.Plugins.Color;
using Cynovio.YanZhi.AppModel;
using System;

namespace PrivaRel.Core.Converters
{
    /// <summary>
    /// The generic base casts the bound value to EnumOrderState before calling Convert.
    /// </summary>
    public class OrderStatusColorConverter: MvxColorValueConverter<EnumOrderState>
    {
        protected override MvxColor Convert(EnumOrderState value, object parameter, System.Globalization.CultureInfo culture)
        {
            // Green only for WAIT_SUPPLIER_SEND_GOODS; every other state uses the dark text colour.
            if(value == EnumOrderState.WAIT_SUPPLIER_SEND_GOODS)
            {
                return new MvxColor(55, 205, 129);
            }
            return new MvxColor(34, 34, 34);
        }
    }
}
