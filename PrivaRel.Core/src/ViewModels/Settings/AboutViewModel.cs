/*
 * Exposes a share component and three settable commands for binding; nothing here assigns or
 * invokes them, so whoever creates this must.
 */
using PrivaRel.Core.ViewModels.Components;
using MvvmCross.Core.ViewModels;

namespace PrivaRel.Core.ViewModels.Settings
{
    public class AboutViewModel : BaseViewModel
    {
        public ShareViewModel ShareViewModel { get; set; }

        public IMvxCommand ZanCommand { get; set; }
        public IMvxCommand CaoCommand { get; set; }
        public IMvxCommand AgreementCommand { get; set; }
    }
}
