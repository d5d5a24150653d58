/*
 * Form state for publishing images: description, order id, selected images, products, share
 * toggles and a submit button. Init wires the submit rule to changes of the description, of the
 * SelectedImages reference and of each assigned collection's contents. When urls is not blank, it
 * then fills SelectedImages from the comma-separated list, which triggers the rule.
 */
using MvvmCross.Core.ViewModels;
using MvvmCross.FieldBinding;
using System;
using System.Linq;
using System.Collections.ObjectModel;
using PrivaRel.Core.Models;

namespace PrivaRel.Core.ViewModels.Import.Image
{
	public class EditViewModel : BaseViewModel
    {
        /// <summary>
        /// 是否需要验证用户已违规的报告(暂时用不上)
        /// </summary>
        /// <value><c>true</c> if has report; otherwise, <c>false</c>.</value>
        internal bool HasReport { get; private set; }

        /// <summary>
		/// 查看复制链接的帮助图文
        /// </summary>
        public IMvxCommand HowToCopyLinkCommand { get; set; }

        /// <summary>
        /// 上传图文
        /// </summary>
        public IMvxCommand UploadImgCommand { get; set; }

        /// <summary>
        /// 描述
        /// </summary>
		public INC<string> Content = new NCString(255);

        /// <summary>
        /// 订单ID
        /// </summary>
		public INC<string> OrderId = new NCString();

        /// <summary>
        ///自动识别出来的分享链接
        /// </summary>
		public INC<ObservableCollection<ImageUploadModel>> SelectedImages = new NC<ObservableCollection<ImageUploadModel>>();

        /// <summary>
        /// 绑定图片下拉列表用的
        /// </summary>
		public INC<ObservableCollection<ImageUploadModel>> Products = new NC<ObservableCollection<ImageUploadModel>>();

        /// <summary>
        /// 是否分享到新浪微博
        /// </summary>
		public INC<bool> ShareToSinaChecked = new NC<bool>();

        /// <summary>
        /// 是否分享到微信朋友圈
        /// </summary>
		public INC<bool> ShareToWechatTimelineChecked = new NC<bool>();

        /// <summary>
        /// 提交按钮。红色
        /// </summary>
        public ButtonModel SubmitButton { get; set; } = new ButtonModel("下一步", false);

        public void Init(string urls, string orderId, bool hasReport)
        {
            this.OrderId.Value = orderId;
            this.HasReport = hasReport;
            Action changeSubmitEnabled = () =>
            {
                //没有描述，没有文字，不能提交
                this.SubmitButton.Enabled.Value = !string.IsNullOrWhiteSpace(this.Content.Value) && this.SelectedImages.Value != null && this.SelectedImages.Value.Count(x => x.Progress.Value != 200) < 8;
            };
            this.Content.Changed += (sender, e) => { changeSubmitEnabled(); };
            this.SelectedImages.Changed += (sender, e) =>
            {
                //此时O.SelectedImages有可能为null，需要等一会，待手动添加的图片开始上传
                changeSubmitEnabled();
                // The collection is hooked only when present, so a later non-null assignment adds
                // the content watch.
                if (this.SelectedImages.Value != null)
                    this.SelectedImages.Value.CollectionChanged += (s, args) => { changeSubmitEnabled(); };
            };
            // The handlers are attached before this assignment so the rule runs for the initial
            // list. Split keeps empty pieces, so ",," yields items with an empty PreUrl. With
            // blank urls, SelectedImages stays null until something assigns it.
            if (!string.IsNullOrWhiteSpace(urls))
            {
                this.SelectedImages.Value = new ObservableCollection<ImageUploadModel>(urls.Split(',').Select(x => new ImageUploadModel() { PreUrl = new NCString(x),IsLoading=new NC<bool>(true) }));
            }
        }
    }
}
