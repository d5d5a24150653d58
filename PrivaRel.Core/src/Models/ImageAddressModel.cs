/*
 * Wraps an image address with an async download command that passes the item, as an ImageAddress,
 * to DownloadAction. The ?. means nothing is invoked when no action is set.
 */
using System;
using Cynovio.YanZhi.AppModel;
using System.Threading.Tasks;
using MvvmCross.Core.ViewModels;
using MvvmCross.FieldBinding;
using MVVMCross.Plugins.Validation.ForFieldBinding;


namespace PrivaRel.Core.Models
{
    public class ImageAddressModel : ImageAddress
    {
        internal Func<ImageAddress,Task> DownloadAction;
        public ImageAddressModel(ImageAddress image)
        {
            this.CopyPropertyValueFrom(image);
            DownloadCommand =new MvxAsyncCommand(()=> DownloadAction?.Invoke(this));
        }

        public IMvxCommand DownloadCommand;
    }
}
