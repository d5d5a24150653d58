/*
 * Holds whether Weibo, Weixin and QQ accounts are bound, one flag each, and one command per
 * platform. The commands stay null until assigned, and nothing here sets the flags.
 */
using PrivaRel.Core.Services;
using MvvmCross.Core.ViewModels;
using MvvmCross.FieldBinding;
using MvvmCross.Plugins.Messenger;
using MvvmCross.Platform;
using Newtonsoft.Json;
using Cynovio.MvvmCross.Plugin.Dialogs;

namespace PrivaRel.Core.ViewModels.Settings
{
    public class AccountBundleViewModel : BaseViewModel
    {
        public INC<bool> HasWeiboBundled = new NC<bool>();

        public INC<bool> HasWeixinBundled = new NC<bool>();

        public INC<bool> HasQQBundled = new NC<bool>();

        public IMvxCommand WeiboBundleCommand { get; set; }

        public IMvxCommand WeixinBundleCommand { get; set; }

        public IMvxCommand QQBundleCommand { get; set; }
    }
}
