/*
 * Shows the fans list under the shared header and keeps the load_layout footer in step with
 * PagerItems. On each change notification with a non-null list, the footer becomes visible when
 * the list is empty and hidden when it has items; a null list leaves it unchanged.
 */
using Android.App;
using Android.Content;
using Android.OS;
using MvvmCross.Binding.Droid.BindingContext;
using PrivaRel.Core.ViewModels.Mine;
using MvvmCross.FieldBinding;
using Android.Views;
using PrivaRel.Core.Models;
using Cynovio.MvvmCross.Droid.Views.RecycleView.ItemDivider;
using Cynovio.MvvmCross.Droid.Views.RecycleView;
using Android.Support.V7.Widget;
using Android.Widget;

namespace PrivaRel.Droid.Views.Mine
{
    [Activity(Label = "FansView")]
    public class FansView : BaseActivity<FansViewModel>
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

           this.SetContentWithHeader(Resource.Layout.mine_fans, Resource.Layout.header_stream);
            var footView = FindViewById(Resource.Id.load_layout);
            (ViewModel.PagerItems as INotifyChange).Changed += (s, e) =>
            {

                if (ViewModel.PagerItems.Value != null)
                {
                    footView.Visibility = ViewModel.PagerItems.Value == null || ViewModel.PagerItems.Value.Count == 0 ? Android.Views.ViewStates.Visible : Android.Views.ViewStates.Gone;
                }
            };
        }

    }
}
