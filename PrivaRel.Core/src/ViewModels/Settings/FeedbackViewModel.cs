/*
 * Holds the feedback text entered by the user and an asynchronous submit command that stays null
 * until assigned.
 */
using PrivaRel.Core.Models;
using MvvmCross.Core.ViewModels;
using MvvmCross.FieldBinding;
using MvvmCross.Platform;
using Newtonsoft.Json;
using Cynovio.MvvmCross.Plugin.Dialogs;

namespace PrivaRel.Core.ViewModels.Settings
{
    public class FeedbackViewModel : BaseViewModel
    {
        public IMvxAsyncCommand SubmitCommand { get; set; }

        public INC<string> Content = new NCString(500);
    }
}
