namespace PrivaRel.Droid.Views.Shoot
{
    /// <summary>
    /// The shoot tab of MainView; its layout binds to the tab's IndexViewModel.
    /// </summary>
    [Android.Runtime.Register("privarel.droid.views.shoot.ShootView")]
    public class ShootView : BaseFragment
    {
        protected override int GetLayoutId()
        {
            return Resource.Layout.shoot_main;
        }
    }
}
