/*
 * Holds profile form fields as bindable values and keeps the submit button's enabled flag in step
 * with them: Init builds the check and reruns it whenever avatar or nickname changes.
 */
using System;
using System.Linq;
using PrivaRel.Core.Models;
using MvvmCross.Core.ViewModels;
using MvvmCross.FieldBinding;
using MVVMCross.Plugins.Validation.ForFieldBinding;

namespace PrivaRel.Core.ViewModels.User
{
    public class ProfileViewModel : BaseViewModel
    {
        [NCFieldRequired("请上传头像")]
        public INC<string> Avatar = new NCString();
        [NCFieldRequired("请输入昵称")]
        public INC<string> NickName = new NCString(30);
        public INCList<MenuModel> Styles = new NCList<MenuModel>();
        public ButtonModel SubmitButton = new ButtonModel("下一步", false);

        /// <summary>
        /// Stays null until Init runs, so calling it earlier throws; internal so other code in the
        /// assembly can rerun the check.
        /// </summary>
        internal System.Action ChangeSubmitButtonEnabled;

        public IMvxCommand EditAvatarCommand { get; set; }
        public MvxCommand<MenuModel> StyleItemTapCommand { get; set; }

        public void Init()
        {
            // Example: avatar and nickname filled with two current styles gives false; marking a
            // third style current gives true the next time this runs.
            ChangeSubmitButtonEnabled = () => SubmitButton.Enabled.Value = (!string.IsNullOrWhiteSpace(Avatar.Value) &&
                !string.IsNullOrWhiteSpace(NickName.Value) &&
                Styles.Value != null && Styles.Value.Count(x => x.IsCurrent) >= 3);

            Avatar.Changed += (sender, e) => ChangeSubmitButtonEnabled();
            NickName.Changed += (sender, e) => ChangeSubmitButtonEnabled();
        }

    }
}
