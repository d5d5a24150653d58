namespace PrivaRel.Droid.Views.Shoot
{
    /// <summary>
    /// The shoot tab of MainView (the tab's IndexViewModel); its layout, shoot_main, binds nothing.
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
