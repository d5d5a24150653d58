/*
 * Base support fragment that inflates a subclass-chosen layout with MvvmCross binding, keeps the
 * inflated root, and gives the same dialog helpers as the activity base using the host activity as
 * context. Subclasses supply GetLayoutId and can override Init, which runs after inflation so it
 * can look up child views. When the fragment becomes visible to the user, ViewApearCommand runs,
 * and resume and pause are reported to the analytics agent.
 */
using MvvmCross.Droid.Support.V4;
using Android.Views;
using MvvmCross.Binding.Droid.BindingContext;
using Android.OS;
using PrivaRel.Core.ViewModels;
using PrivaRel.Droid.Controls;

using MvvmCross.Core.ViewModels;

namespace PrivaRel.Droid.Views
{
    public abstract class BaseFragment : MvxFragment
    {


        protected abstract int GetLayoutId();

        public override Android.Views.View OnCreateView(LayoutInflater inflater, ViewGroup container, Android.OS.Bundle savedInstanceState)
        {
            // The base view is discarded. The fragment's view is always the binding-inflated
            // layout, not attached to the container.
            base.OnCreateView(inflater, container, savedInstanceState);

            int layoutId = GetLayoutId();
            // contentView is set before Init, so FindViewById works inside Init.
            contentView = this.BindingInflate(layoutId, container, false);
            Init();
            return contentView;
        }
        protected virtual void Init()
        {

        }

        #region life cycle

        public override bool UserVisibleHint
        {
            get
            {

                return base.UserVisibleHint;
            }
            set
            {
                base.UserVisibleHint = value;
                // Pager adapters set this hint when a page becomes current, so the appear command
                // runs each time this page is shown again, not just once.
                if (value == true && ViewModel is BaseViewModel)
                {
                    var vm = ViewModel as BaseViewModel;
                    if (vm.ViewApearCommand != null)
                    {
                        vm.ViewApearCommand.Execute(null);
                    }

                }
            }

        }



        protected virtual void MakeDialog(int triggerResId, int contentResId, bool isImg = false)
        {
            if (triggerResId > 0)
            {
                // Lookups go through contentView, so this must run after OnCreateView and returns
                // null before inflation.
                var trigger = FindViewById(triggerResId);
                trigger.Click += (s, e) =>
                {
                    // Dialogs use the host Activity as context, so they need the fragment to be
                    // attached when clicked.
                    new WithCloseBtnDialog(this.Activity, contentResId, BindingContext, isImg).Show();
                };
            }
        }

        protected virtual void MakeDialog(View trigger, int contentResId, bool isImg = false)
        {
            trigger.Click += (s, e) =>
            {
                new WithCloseBtnDialog(this.Activity, contentResId, BindingContext, isImg).Show();
            };
        }

        /// <summary>
        /// Hands the caller a command that shows the dialog.
        /// </summary>
        protected virtual void MakeDialog(out IMvxCommand showCommand, int contentResId, bool isImg = false)
        {
            showCommand = new MvxCommand(() =>
            {
                new WithCloseBtnDialog(this.Activity, contentResId, BindingContext, isImg).Show();
            });
        }
        protected virtual void MakeDialogThenShow(int contentResId, bool isImg = false)
        {
            new WithCloseBtnDialog(this.Activity, contentResId, BindingContext, isImg).Show();
        }
        #endregion

        View contentView;
        public View ContentView
        {
            get { return contentView; }
            set { contentView = value; }
        }
        /// <summary>
        /// Hides Fragment's own lookup and searches only the inflated root. It returns null until
        /// OnCreateView has run.
        /// </summary>
        public new View FindViewById(int id)
        {
            if (contentView != null)
            {
                return contentView.FindViewById(id);
            }
            else
            {
                return null;
            }

        }

        public override void OnResume()
        {
            base.OnResume();
            global::Com.Umeng.Analytics.MobclickAgent.OnResume(this.Context);
        }
        public override void OnPause()
        {
            base.OnPause();
            global::Com.Umeng.Analytics.MobclickAgent.OnPause(this.Context);
        }
    }
}
