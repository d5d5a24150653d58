/*
 * Loads the street snaps returned by the StreetSnap_Mine API into a pager list and lets each item
 * be saved to the device. Loading stops with an error toast on a failed result. Otherwise it wraps
 * each result in an ImageAddressModel carrying the download callback, then replaces or extends the
 * list. Saving reads the original image fully into memory and passes its bytes to the file
 * service.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using PrivaRel.Core.Models;
using PrivaRel.Core.Services;
using PrivaRel.Core.ViewModels.Mine;
using MvvmCross.FieldBinding;
using MvvmCross.Platform;
using Newtonsoft.Json;
using Cynovio.YanZhi.AppModel;

namespace PrivaRel.Core.Controllers.Mine
{
    public class MyStreetController : PagerController<MyStreetViewModel, ImageAddressModel>
    {
        protected override Task OnControllerInitialize()
        {
            ViewModel.Header.Title.Value = "我的街拍照";
            return base.OnControllerInitialize();
        }

        protected override async Task OnDataLoad()
        {
            // The initial load and pager loads share one fetch, so the bool result is ignored
            // here.
            await OnPagerDataLoad();
        }

        protected override async Task<bool> OnPagerDataLoad()
        {
            var api = await Api.StreetSnap_Mine();
            if (!CanGetDataFromResultBaseWithToastErrorMessage(api))
            {
                return false;
            }
            var model = api.Obj.Select(x => new ImageAddressModel(x) { DownloadAction = OnItemDownload });
            // The API call takes no page argument, so HasMore is cleared to stop further page
            // requests.
            ViewModel.HasMore.Value = false;
            // Page 1 creates a fresh collection, while any later page appends to the existing one.
            if (ViewModel.PageIndex.Value == 1)
            {
                ViewModel.PagerItems.Value = new ObservableCollection<ImageAddressModel>(model);
            }
            else
            {
                ViewModel.PagerItems.Value.AddRange(model);
            }
            return true;
        }

        private async Task OnItemDownload(ImageAddress item)
        {
            // Copying the download stream into memory gives SaveImageAsync one complete byte
            // array.
            var ms = new MemoryStream();
            var stream = await HttpTools.DownloadFile(item.Original);
            stream.CopyTo(ms);
            var bytes = ms.ToArray();
            var ret = await Mvx.Resolve<IFileService>().SaveImageAsync(bytes);
            Dialog.Toast(ret ? "保存成功" : "保存失败", true);
        }
    }
}
