/*
 * Shows commission income details in an Android activity typed to its view model, placing the
 * income details layout beneath the shared app header.
 */
using Android.App;
using Android.OS;
using PrivaRel.Core.ViewModels.Wallet;
using PrivaRel.Droid.Views;

namespace PrivaRel.Droid
{
    [Activity(Label = "CommissionIncomeDetailsView")]

    public class CommissionIncomeDetailsView : BaseActivity<CommissionIncomeDetailsViewModel>
    {
        protected override void OnCreate(Bundle bundle)
        {
            // Android requires the base OnCreate call, and it runs before the content is set.
            base.OnCreate(bundle);
            SetContentWithHeader(Resource.Layout.income_details, Resource.Layout.v_app_header);
        }
    }
}
