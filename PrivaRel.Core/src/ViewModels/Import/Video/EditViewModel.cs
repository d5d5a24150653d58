using System;
using MvvmCross.Core.ViewModels;
using MvvmCross.FieldBinding;
using PrivaRel.Core.Models;
using Cynovio.YanZhi.AppModel;
using PrivaRel.Core.Controllers;
using System.Collections.ObjectModel;

namespace PrivaRel.Core.ViewModels.Import.Video
{
    /// <summary>
    /// Edit step for an imported video or buyer photo. Only the note text decides whether the next
    /// step is enabled.
    /// </summary>
    public class EditViewModel : BaseViewModel
	{
		/// <summary>
		/// 视频导入，指自动识别出来的视频视频网址
		/// </summary>
		/// <value>The native URI.</value>
		public INC<string> NativeUri =new NCString();

		public INC<string> OrderId = new NCString();

		/// <summary>
		/// 下面左侧视图显示的内容。视频时，一般是视频的封面，可能是第三方的。粉丝秀时是用户选择的图片
		/// </summary>
		public INC<string> SelectedShot = new NCString();

		/// <summary>
		/// 用户上传的封面
		/// </summary>
		public INC<string> UserUploadShot = new NCString();

		/// <summary>
		/// 买家秀时，用户备注的文字
		/// </summary>
		public INC<string> CommentContent=new NCString(255);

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
        /// 是否需要验证用户已违规的报告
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
        public IMvxCommand UserUploadShotCommand { get; set; }

        /// <summary>
        /// 提交按钮。红色
        /// </summary>
		public ButtonModel SubmitButton { get; set; } = new ButtonModel("下一步", false);

		public void Init(string orderId, bool hasReport)
		{
			this.OrderId.Value = orderId;
			this.HasReport = hasReport;
			Action changeSubmitEnabled = () =>
			{
				this.SubmitButton.Enabled.Value = !string.IsNullOrWhiteSpace(this.CommentContent.Value);
			};
			// Run once now so the button starts in the right state for the current CommentContent,
			// instead of waiting for the first edit.
			changeSubmitEnabled();
			this.CommentContent.Changed += (sender, e) => { changeSubmitEnabled(); };
		}
	}
}
