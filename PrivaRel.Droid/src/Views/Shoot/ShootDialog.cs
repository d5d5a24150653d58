using Android.Views;
using PrivaRel.Droid.Controls;

namespace PrivaRel.Droid.Views.Shoot
{
    /// <summary>
    /// The shoot menu that MainView opens from its centre tab; MainView assigns it a view model
    /// before showing it, but its layout, shoot_dialog, binds nothing.
    /// </summary>
    public class ShootDialog : MDialog
    {
        public ShootDialog()
        {
        }

        public ShootDialog(int layoutId, GravityFlags gravity) : base(layoutId, gravity)
        {
        }
    }
}
