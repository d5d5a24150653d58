/*
 * Activity for CooperationItemMutiChooserViewModel that shows the chooser container without a
 * footer beneath the shared title bar.
 */
using Android.App;
using Android.OS;
using PrivaRel.Core.ViewModels.Settings.Profile;

namespace PrivaRel.Droid.Views
{
    [Activity(Label = "CooperationItemMutiChooserView")]
    public class CooperationItemMutiChooserView : BaseActivity<CooperationItemMutiChooserViewModel>
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentWithHeader(Resource.Layout.view_components_chooser_base_container_no_footer, Resource.Layout.include_privarel_title_bar);
        }
    }
}
