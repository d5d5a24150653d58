/*
 * Subclass of MutiChooserViewModel that adds only an empty constructor and a nested enum. The
 * enum's single member, Other, takes its integer value from EnumProjectItem.Other, so the two can
 * be cast back and forth.
 */
using PrivaRel.Core.Models;
using PrivaRel.Core.Services;
using PrivaRel.Core.ViewModels.Components;
using MvvmCross.Core.ViewModels;
using MvvmCross.FieldBinding;
using MvvmCross.Platform;
using MvvmCross.Plugins.Messenger;
using Newtonsoft.Json;
using Cynovio.MvvmCross.Plugin.Dialogs;
using Cynovio.YanZhi.AppModel;

namespace PrivaRel.Core.ViewModels.Settings.Profile
{
    public class CooperationItemMutiChooserViewModel : MutiChooserViewModel
    {
        public CooperationItemMutiChooserViewModel()
        {
        }

        /// <summary>
        /// 合作项的 ID 即 EnumProjectItem 的值
        /// </summary>
        public enum EnumDataSourcee
        {
            Other = (int)EnumProjectItem.Other
        }
    }
}
