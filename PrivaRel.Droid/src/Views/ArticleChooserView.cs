/*
 * Activity for ArticleChooserViewModel that lays out the chooser list under the title-bar header
 * and shows a placeholder view when the list has no items.
 */
using Android.App;
using Android.OS;
using PrivaRel.Core.ViewModels.Components;
using Cynovio.MvvmCross.Droid.Views.RecycleView;
using PrivaRel.Core.Models;

namespace PrivaRel.Droid.Views
{
    [Activity(Label = "ArticleChooserView")]
    public class ArticleChooserView : BaseActivity<ArticleChooserViewModel>
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentWithHeader(Resource.Layout.view_components_chooser_base_container, Resource.Layout.include_privarel_title_bar);
            MvxHeaderFooterRecyclerView headerFooterRecyclerView = (MvxHeaderFooterRecyclerView)FindViewById(Resource.Id.activityChooser_recyclerView);
            var emptyView = FindViewById(Resource.Id.include_EmptyView);
            // Visibility is recomputed on each change of PagerItems, but only when the new value
            // is not null. A zero-count list shows the empty view; otherwise the empty view is
            // hidden.
            ViewModel.PagerItems.Changed += (s, e) => { if (ViewModel.PagerItems.Value != null) emptyView.Visibility = ViewModel.PagerItems.Value == null || ViewModel.PagerItems.Value.Count == 0 ? Android.Views.ViewStates.Visible : Android.Views.ViewStates.Gone; };
        }
    }
}
