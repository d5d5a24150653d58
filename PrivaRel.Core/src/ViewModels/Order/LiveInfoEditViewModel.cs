/*
 * Edit form for one live session's report: a view count, a replay link and three uploaded
 * screenshots. Init stores the order id and date and puts the date text into the header title. It
 * also wires change handlers on the two fields and the three image URLs, so the submit button is
 * re-evaluated on every edit. The commands for copying the link and replacing each image are left
 * unassigned here.
 */
using PrivaRel.Core.Models;
using Cynovio.YanZhi.AppModel;
using System;
using MvvmCross.Core.ViewModels;
using MvvmCross.FieldBinding;
using MvvmCross.Plugins.Messenger;
using PrivaRel.Core.Services;
using MVVMCross.Plugins.Validation;
using MVVMCross.Plugins.Validation.ForFieldBinding;

namespace PrivaRel.Core.ViewModels.Order
{
    public class LiveInfoEditViewModel : BaseViewModel
    {
        internal string OrderId { get; private set; }
        internal string DateTime { get; private set; }
        internal string DateTimeText { get; private set; }

        /// <summary>
        /// The range starts at 0, so negative counts fail validation.
        /// </summary>
        [NCFieldRange(0, int.MaxValue, "观看人数必须大于{1}")]
        public MvvmCross.FieldBinding.INC<int> ViewCount = new MvvmCross.FieldBinding.NC<int>();

        [NCFieldRequired("请输入回放链接")]
        public MvvmCross.FieldBinding.INC<string> LiveLink = new NCString(200);

        public ImageUploadModel ViewCountImg { get; } = new ImageUploadModel();
        public ImageUploadModel FansQuestionImg { get; } = new ImageUploadModel();
        public ImageUploadModel GoodsImg { get; } = new ImageUploadModel();

        /// <summary>
        /// Starts enabled, but Init immediately overwrites this with the computed rule.
        /// </summary>
        public ButtonModel SubmitButton { get; set; } = new ButtonModel("提交", true);

        public void Init(string orderId, string datetime, string datetimeText)
        {
            this.OrderId = orderId;
            this.DateTime = datetime;
            this.Header.Title.Value = datetimeText;

            // Enabled only when the validator accepts every attributed field and all three image
            // URLs are non-blank. For example, a valid count and link with GoodsImg still empty
            // leaves the button disabled.
            Action changeSubmitButtonEnable = () =>
            {
                this.SubmitButton.Enabled.Value = this.Validator.Validate(this).IsValid
                    && !string.IsNullOrWhiteSpace(this.ViewCountImg.Url.Value)
                    && !string.IsNullOrWhiteSpace(this.FansQuestionImg.Url.Value)
                    && !string.IsNullOrWhiteSpace(this.GoodsImg.Url.Value);
            };
            // Run once before subscribing, so the button reflects the current, freshly created
            // fields instead of its constructor value.
            changeSubmitButtonEnable();
            // Each input the rule reads gets its own handler. An input without a handler here
            // would not refresh the button when it changes.
            this.ViewCount.Changed += (sender, e) => { changeSubmitButtonEnable(); };
            this.LiveLink.Changed += (sender, e) => { changeSubmitButtonEnable(); };
            this.ViewCountImg.Url.Changed += (sender, e) => { changeSubmitButtonEnable(); };
            this.FansQuestionImg.Url.Changed += (sender, e) => { changeSubmitButtonEnable(); };
            this.GoodsImg.Url.Changed += (sender, e) => { changeSubmitButtonEnable(); };
        }


        public IMvxCommand CopyLiveLinkCommand
        {
            get;
            set;
        }

        public IMvxCommand UpdateViewCountImgCommand
        {
            get;
            set;
        }

        public IMvxCommand UpdateFansQuestionImgCommand
        {
            get;
            set;
        }

        public IMvxCommand UpdateGoodsImgCommand
        {
            get;
            set;
        }
    }
}
