/*
 * Shows the real-name authentication result under the settings header; its centre button runs the
 * header's left button command, when one is set, so it acts like that header button.
 */
using Android.App;
using Android.OS;
using PrivaRel.Core.ViewModels.Mine.Identification;

namespace PrivaRel.Droid.Views.Mine.Identification
{
    [Activity(Label = "RealNameAuthResultView")]
    public class RealNameAuthResultView : BaseActivity<RealNameAuthResultViewModel>
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentWithHeader(Resource.Layout.identification_home_view, Resource.Layout.header_view_mine_setting);

            FindViewById<Android.Widget.Button>(Resource.Id.centerBtn).Click += (s, e) => {
                ViewModel.Header.LeftButton.ClickCommand?.Execute();
            };
        }
    }
}
