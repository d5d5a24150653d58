/*
 * Subclass of the single-line editor with no added behaviour; it only passes the messenger on.
 */
namespace PrivaRel.Core.ViewModels.Components
{
    public class SigleEditAreaViewModel : SigleEditTextViewModel
    {
        public SigleEditAreaViewModel(MvvmCross.Plugins.Messenger.IMvxMessenger messenger) : base(messenger)
        {
        }
    }
}
