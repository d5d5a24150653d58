/*
 * Bindable state for one image upload slot, with upload and delete commands that go to optional
 * hooks.
 */
using System;
using Cynovio.YanZhi.AppModel;
using MVVMCross.Plugins.Validation.ForFieldBinding;
using MvvmCross.FieldBinding;
using MvvmCross.Core.ViewModels;

namespace PrivaRel.Core.Models
{
    public class ImageUploadModel
    {
        public ImageUploadModel()
        {
            // With no delete hook, the command just clears Url. With a hook, clearing is left to
            // the hook, which receives this slot.
            ItemDeleteCommand = new MvxCommand(() =>
            {
                if (OnItemDelete == null)
                {
                    Url.Value = null;
                    return;
                }
                OnItemDelete?.Invoke(this);
            });
            ItemUploadCommand = new MvxCommand(() => { OnItemUpload?.Invoke(this); });
        }
        public IMvxCommand ItemDeleteCommand { get; private set; }
        public IMvxCommand ItemUploadCommand { get; private set; }
        internal Action<ImageUploadModel> OnItemDelete { get; set; }
        internal Action<ImageUploadModel> OnItemUpload { get; set; }

        /// <summary>
        /// Of these values, only Url is changed by the code here; the others are set by whoever
        /// owns the slot.
        /// </summary>
        public INC<string> Url = new NCString();
        public INC<string> PreUrl = new NCString();
        public INC<string> Tag = new NCString();
        public INC<bool> IsLoading = new NC<bool>();
        public INC<double> Progress = new NC<double>();
        public INC<object> Data = new NC<object>();
    }
}
