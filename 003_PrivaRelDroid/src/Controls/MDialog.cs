using Android.App;
using Android.OS;
using Android.Views;
using MvvmCross.Binding.Droid.BindingContext;
using MvvmCross.Droid.Support.V4;

namespace PrivaRel.Droid.Controls
{
    /// <summary>
    /// Dialog fragment that binding-inflates a layout and can pin its window to the bottom of the
    /// screen.
    /// </summary>
    public class MDialog : MvxDialogFragment
    {
        private int layoutId;
        private GravityFlags Gravity;
        private View contentView;

        public MDialog(int LayoutId,GravityFlags Gravity = GravityFlags.Center) : base()
        {
            this.layoutId = LayoutId;
            SetStyle((int)DialogFragmentStyle.NoFrame, Resource.Style.allscreen_dialog);
            this.Gravity = Gravity;
        }

        public override global::Android.Views.View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);

            // The inflated view is cached, so if OnCreateView runs again, for example after a
            // re-show, the same bound view is reused.
            if (contentView == null)
                contentView = this.BindingInflate(this.layoutId, container, false);
            InitWindow(Gravity);
            return contentView;
        }

        public View ContentView {
            get { return contentView; }
        }

        void InitWindow(GravityFlags flag)
        {
            // Only Bottom changes the window; any other gravity keeps the default position from
            // the style.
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
