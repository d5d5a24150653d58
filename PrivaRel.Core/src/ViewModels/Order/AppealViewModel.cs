/*
 * Collects an appeal for an order: a reason picked from a dropdown, required detail text and a
 * collection of image uploads. The constructor wires change handlers so the submit button's
 * enabled state is recomputed whenever any of these inputs changes. It then assigns the image
 * collection, which fires its own handler. Init only records the order id.
 */
using MvvmCross.Plugins.Messenger;
using MvvmCross.Core.ViewModels;
using MvvmCross.FieldBinding;
using PrivaRel.Core.Models;
using MVVMCross.Plugins.Validation;
using MVVMCross.Plugins.Validation.ForFieldBinding;
using Cynovio.YanZhi.AppModel;
using System;
using System.Collections.ObjectModel;
using System.Linq;

namespace PrivaRel.Core.ViewModels.Order
{
    public class AppealViewModel : BaseViewModel
    {
        internal string OrderId { get; set; }

        public INC<DropdownList<int, string>> AppealReasonSource = new NC<DropdownList<int, string>>();
        public INC<DropdownItem<int, string>> AppealReason = new NC<DropdownItem<int, string>>();
        [NCFieldRequired("请输入具体申诉原因")]
        public INC<string> AppealReasonDetail = new NCString(500);

        public INC<ObservableCollection<ImageUploadModel>> SelectedImages = new NC<ObservableCollection<ImageUploadModel>>();
        public ButtonModel SubmitButton = new ButtonModel("提交", false);

        public AppealViewModel()
        {
            // Enabled needs a chosen reason, non-blank detail and at least one image whose
            // Progress is not 200. For example, images at 200 and 50 give a count of 1, so the
            // button is enabled when the other checks pass. With all images at 200 it stays
            // disabled.
            Action changeSubmitEnabled = () =>
            {
                SubmitButton.Enabled.Value = AppealReason.Value != null
                    && !string.IsNullOrWhiteSpace(AppealReasonDetail.Value)
                    && SelectedImages.Value != null && SelectedImages.Value.Count(x => x.Progress.Value != 200) > 0;
            };
            // Evaluated once before any handler exists, so the button's state comes from the rule
            // rather than only from the constructor argument.
            changeSubmitEnabled();
            AppealReason.Changed += (sender, e) => changeSubmitEnabled();
            AppealReasonDetail.Changed += (sender, e) => changeSubmitEnabled();
            // Recomputes for the new collection and subscribes to its CollectionChanged, so adding
            // or removing images also re-runs the rule, not just replacing the whole collection.
            SelectedImages.Changed += delegate
            {
                changeSubmitEnabled();
                if (SelectedImages.Value != null)
                    SelectedImages.Value.CollectionChanged += (s, args) => { changeSubmitEnabled(); };
            };
            // Assigned after the subscription above so that handler runs and hooks
            // CollectionChanged on this first collection.
            SelectedImages.Value = new ObservableCollection<ImageUploadModel>();
        }

        public void Init(string orderId)
        {
            this.OrderId = orderId;
        }

        public IMvxCommand UploadImgCommand
        {
            get;
            set;
        }
    }
}
