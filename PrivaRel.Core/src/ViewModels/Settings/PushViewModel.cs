/*
 * Exposes two bindable boolean flags, created eagerly so bindings never meet null.
 */
using MvvmCross.FieldBinding;

namespace PrivaRel.Core.ViewModels.Settings
{
    public class PushViewModel : BaseViewModel
    {
        public INC<bool> ActivityPushEnabled = new NC<bool>();
        public INC<bool> FocusPushEnabled = new NC<bool>();
    }
}
