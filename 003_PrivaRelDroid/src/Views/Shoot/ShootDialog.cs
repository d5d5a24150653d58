using Android.Views;
using PrivaRel.Droid.Controls;

namespace PrivaRel.Droid.Views.Shoot
{
    /// <summary>
    /// The shoot menu that MainView opens from its centre tab; the layout binds to the view model
    /// that MainView assigns before showing it.
    /// </summary>
    public class ShootDialog : MDialog
    {
        public ShootDialog(int layoutId, GravityFlags gravity) : base(layoutId, gravity)
        {
        }
    }
}
