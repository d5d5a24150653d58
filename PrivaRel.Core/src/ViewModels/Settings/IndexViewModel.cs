/*
 * Backs the settings index screen: a Version string and commands for profile, account binding,
 * addresses, push settings, feedback, about, logout and taps on the version. Each command has a
 * public setter and is null until assigned.
 */
using System;
using PrivaRel.Core.Models;
using PrivaRel.Core.Services;
using MvvmCross.Core.ViewModels;
using MvvmCross.FieldBinding;
using MvvmCross.Platform;
using MvvmCross.Plugins.Messenger;
using Newtonsoft.Json;
using Cynovio.MvvmCross.Plugin.Dialogs;
using Cynovio.YanZhi.AppModel;

namespace PrivaRel.Core.ViewModels.Settings
{
    public class IndexViewModel : BaseViewModel
    {
        public INC<string> Version = new NCString();

        public IMvxCommand ShowProfileCommand { get; set; }

        public IMvxCommand ShowAccountBundleCommand { get; set; }

        public IMvxCommand ShowAddressCommand { get; set; }

        public IMvxCommand ShowPushSettingCommand { get; set; }

        public IMvxCommand ShowFeedbackCommand { get; set; }

        public IMvxCommand ShowAboutPrivarelCommand { get; set; }

        public IMvxCommand LogoutCommand { get; set; }

        public IMvxCommand VersionTapCommand { get; set; }
    }
}
