/*
 * Collects proof images for an order across three channels, each with a need flag, an
 * ImageUploadModel and an upload command. Init sets the order id and the flags, then recomputes
 * the submit button whenever any proof's Url changes. The button is enabled only when every needed
 * proof has a non-blank Url.
 */
using System;
using MvvmCross.Core.ViewModels;
using MvvmCross.FieldBinding;
using PrivaRel.Core.Models;
using Cynovio.YanZhi.AppModel;
using PrivaRel.Core.Controllers;

namespace PrivaRel.Core.ViewModels.Import
{
	/// <summary>
	/// 上传达人发布的凭证（淘宝，微博，微信）
	/// </summary>
	public class UploadProofViewModel : BaseViewModel
	{
		internal string OrderId { get; private set; }

		public IMvxCommand UploadWeiboProofCommand { get; set; }

		public IMvxCommand UploadWeixinProofCommand { get; set; }

		public IMvxCommand UploadTaobaoProofCommand { get; set; }

		public INC<bool> NeedWeiboProof = new NC<bool>(true);

		public INC<bool> NeedWeixinProof = new NC<bool>(true);

		public INC<bool> NeedTaobaoProof = new NC<bool>(true);

		public ImageUploadModel WeiboProof { get; set; }= new ImageUploadModel();

		public ImageUploadModel WeixinProof { get; set; }= new ImageUploadModel();

		public ImageUploadModel TaobaoProof { get; set; }= new ImageUploadModel();

		public ButtonModel SubmitButton { get; set; }=new ButtonModel("完成", false);

		public void Init(string orderid,bool needWeiboProof,bool needWeixinProof,bool needTaobaoProof)
		{
			this.OrderId = orderid;
			this.NeedWeiboProof.Value = needWeiboProof;
			this.NeedWeixinProof.Value = needWeixinProof;
			this.NeedTaobaoProof.Value = needTaobaoProof;
			// Proofs whose flag is false are ignored. Example: with Weibo and Taobao needed, Weibo
			// set and Taobao blank gives false; setting Taobao then gives true.
			Action changeSubmitButton = () =>
			{
				bool leagleFlag = true;

				if (this.NeedWeiboProof.Value)
				{leagleFlag = leagleFlag && !string.IsNullOrWhiteSpace(this.WeiboProof.Url.Value); }
				if (this.NeedWeixinProof.Value)
				{leagleFlag = leagleFlag && !string.IsNullOrWhiteSpace(this.WeixinProof.Url.Value); }
				if (this.NeedTaobaoProof.Value)
				{leagleFlag = leagleFlag && !string.IsNullOrWhiteSpace(this.TaobaoProof.Url.Value); }
				this.SubmitButton.Enabled.Value = leagleFlag;
			};
			// Only Url changes trigger the check, not flag changes, so the button keeps its
			// initial state until the first Url change.
			this.WeiboProof.Url.Changed += (sender, e) => { changeSubmitButton(); };
			this.WeixinProof.Url.Changed += (sender, e) => { changeSubmitButton(); };
			this.TaobaoProof.Url.Changed += (sender, e) => { changeSubmitButton(); };
		}
	}
}
