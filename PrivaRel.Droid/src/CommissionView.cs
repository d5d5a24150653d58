/*
 * Hosts the commission screen: after the base activity setup it puts the card_commission_main
 * layout under the header_commission header and adds no handlers of its own.
 */
using Android.App;
using Android.Widget;
using Android.OS;
using PrivaRel.Core.ViewModels.Wallet;
using MvvmCross.Core.Views;

using Android.Graphics;
using PrivaRel.Droid.Controls;
using Android.Views;
using MvvmCross.FieldBinding;
using PrivaRel.Core.Models;
using PrivaRel.Droid.Views;

namespace PrivaRel.Droid
{
    [Activity(Label = "CommissionView")]
    public class CommissionView : PrivaRel.Droid.Views.BaseActivity<CommissionViewModel>
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            this.SetContentWithHeader(Resource.Layout.card_commission_main, Resource.Layout.header_commission);
        }
    }
}
