/*
 * MvvmCross dialog fragment that inflates a given layout with data binding and shows it without a
 * frame, optionally pinned to the bottom of the window. The layout id and gravity are also stored
 * in Arguments, so a fragment recreated through the parameterless constructor restores them in
 * OnCreateView. The inflated view is cached in contentView and reused on later OnCreateView calls.
 */
using Android.App;
using Android.OS;
using Android.Views;
using MvvmCross.Binding.Droid.BindingContext;
using MvvmCross.Droid.Support.V4;

namespace PrivaRel.Droid.Controls
{
    public class MDialog : MvxDialogFragment
    {
        private int layoutId;
        private GravityFlags Gravity;
        private View contentView;

        public MDialog() : base()
        {
            // The style must be set before the dialog is created, so it is done here and not in
            // OnCreateView.
            SetStyle((int)DialogFragmentStyle.NoFrame, Resource.Style.allscreen_dialog);
        }

        public MDialog(int LayoutId,GravityFlags Gravity = GravityFlags.Center) : this()
        {
            this.layoutId = LayoutId;
            this.Gravity = Gravity;
            var args = new Bundle();
            args.PutInt("layoutId", LayoutId);
            args.PutInt("gravity", (int)Gravity);
            Arguments = args;
        }

        public override global::Android.Views.View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);

            // Arguments win over the fields; a missing key keeps the current field value as the
            // default.
            if (Arguments != null)
            {
                layoutId = Arguments.GetInt("layoutId", layoutId);
                Gravity = (GravityFlags)Arguments.GetInt("gravity", (int)Gravity);
            }

            // A view can have only one parent, so a cached view is detached from its old container
            // before being returned again; returning it while still attached would throw.
            if (contentView == null)
                contentView = this.BindingInflate(this.layoutId, container, false);
            else
                (contentView.Parent as ViewGroup)?.RemoveView(contentView);
            InitWindow(Gravity);
            return contentView;
        }

        public View ContentView {
            get { return contentView; }
        }

        /// <summary>
        /// Checks the Gravity field: only Bottom moves the window, and any other value leaves the
        /// window's default placement unchanged.
        /// </summary>
        void InitWindow(GravityFlags flag)
        {
            if (Gravity== GravityFlags.Bottom)
            {
                var window = Dialog.Window;
                var attrs = window.Attributes;
                attrs.Gravity = GravityFlags.Bottom;
                window.Attributes = attrs;
            }
        }
    }
}
