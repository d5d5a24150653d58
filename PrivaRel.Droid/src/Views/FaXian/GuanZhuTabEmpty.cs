/*
 * Shows the empty follow-tab layout and, for a signed-in user, runs the FocusViewModel refresh
 * command when the fragment initialises.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using PrivaRel.Core;
using PrivaRel.Core.ViewModels.FaXian;
using PrivaRel.Droid.Controls;
using MvvmCross.Binding.Droid.BindingContext;

namespace PrivaRel.Droid.Views.FaXian
{
    [global::Android.Runtime.Register("privarel.droid.views.faxian.GuanZhuTabEmpty")]
    public class GuanZhuTabEmpty : BaseFragment
    {
        public FocusViewModel FocusVM
        {
            get
            {
                // Null when the data context is not a FocusViewModel; Init's null-conditional
                // calls then skip the refresh instead of throwing.
                return DataContext as FocusViewModel;
            }
        }

        protected override void Init()
        {
            if (AppGlobal.User.IsAuthenticated)
            {
                FocusVM?.RefreshCommand?.Execute();
            }
        }

        protected override int GetLayoutId()
        {
            return Resource.Layout.activity_gz_Tab_Empty;
        }
    }
}
