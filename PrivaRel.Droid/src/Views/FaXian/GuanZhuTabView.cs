/*
 * Switches between an empty-state child fragment and a full-list child fragment according to
 * whether FocusViewModel.PagerItems has any items, checking again each time PagerItems changes.
 * Each child is created lazily, shares this fragment's ViewModel, and is added into
 * activity_gz_rootView once; after that, switching only hides one child and shows the other. Both
 * children can end up added at the same time, with one of them hidden.
 */
using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;
using PrivaRel.Core.ViewModels.FaXian;
using Cynovio.MvvmCross.Droid.Views;

namespace PrivaRel.Droid.Views.FaXian
{
    [global::Android.Runtime.Register("privarel.droid.views.faxian.GuanZhuTabView")]
    public class GuanZhuTabView : BaseFragment
    {
        LinearLayout mRootView;
        GuanZhuTabEmpty emptyFragment;
        GuanZhuTabFull fullFragment;

        /// <summary>
        /// Record whether each child has been added, so that later switches use Show instead of
        /// adding the same fragment again.
        /// </summary>
        bool fullFragmentHasAdded;
        bool emptyFragmentHasAdded;

        public FocusViewModel FocusVM
        {
            get
            {
                return DataContext as FocusViewModel;
            }
        }

        protected override void Init()
        {
            mRootView = FindViewById(Resource.Id.activity_gz_rootView) as LinearLayout;

            Check();
            // Attached after the first Check, so the initial state is set up before any change
            // events arrive.
            FocusVM.PagerItems.Changed += (s, e) =>
            {
                Check();
            };
        }


        private void Check()
        {
            // A null or empty list both count as empty.
            if (FocusVM.PagerItems.Value == null || FocusVM.PagerItems.Value.Count == 0)
            {
                SetEmptyFragment();
            }
            else
            {
                SetFullFragment();
            }
        }

        private void SetFullFragment()
        {
            if (fullFragment == null)
            {
                fullFragment = new GuanZhuTabFull();
            }
            // Reassigned on every switch, so the child follows the current ViewModel.
            fullFragment.ViewModel = ViewModel;

            if (!fullFragmentHasAdded)
            {
                fullFragmentHasAdded = true;
                if (emptyFragment != null)
                {
                    // The other child is hidden before this one is added; each step is its own
                    // transaction. CommitAllowingStateLoss lets it commit even after the state has
                    // been saved.
                    ChildFragmentManager.BeginTransaction().Hide(emptyFragment).CommitAllowingStateLoss();
                }

                ChildFragmentManager.BeginTransaction().Add(Resource.Id.activity_gz_rootView, fullFragment).CommitAllowingStateLoss();
            }
            else
            {
                if (emptyFragment != null)
                {
                    ChildFragmentManager.BeginTransaction().Hide(emptyFragment).CommitAllowingStateLoss();
                }
                ChildFragmentManager.BeginTransaction().Show(fullFragment).CommitAllowingStateLoss();
            }
        }

        private void SetEmptyFragment()
        {
            if (emptyFragment == null)
            {
                emptyFragment = new GuanZhuTabEmpty();
            }
            // Mirrors SetFullFragment with the roles of the two children swapped.
            emptyFragment.ViewModel = ViewModel;

            if (!emptyFragmentHasAdded)
            {
                emptyFragmentHasAdded = true;
                if (fullFragment != null)
                {
                    ChildFragmentManager.BeginTransaction().Hide(fullFragment).CommitAllowingStateLoss();
                }
                ChildFragmentManager.BeginTransaction().Add(Resource.Id.activity_gz_rootView, emptyFragment).CommitAllowingStateLoss();
            }
            else
            {
                if (fullFragment != null)
                {
                    ChildFragmentManager.BeginTransaction().Hide(fullFragment).CommitAllowingStateLoss();
                }
                ChildFragmentManager.BeginTransaction().Show(emptyFragment).CommitAllowingStateLoss();
            }
        }

        protected override int GetLayoutId()
        {
            return Resource.Layout.activity_gz;
        }
    }
}
