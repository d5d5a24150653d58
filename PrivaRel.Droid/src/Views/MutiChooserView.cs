/*
 * Activity for MutiChooserViewModel that shows the chooser container without a footer beneath the
 * shared title bar.
 */
using Android.App;
using Android.OS;
using PrivaRel.Core.ViewModels.Components;

namespace PrivaRel.Droid.Views
{
    [Activity(Label = "MutiChooserView")]
    public class MutiChooserView : BaseActivity<MutiChooserViewModel>
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentWithHeader(Resource.Layout.view_components_chooser_base_container_no_footer, Resource.Layout.include_privarel_title_bar);
        }
    }
}
