/*
 * Base for the app's controller view models. Each instance gets a header whose left button closes
 * it, its own validator, refresh and loading flags, and a list of messenger subscription tokens.
 * The tokens are disposed when the view model is closed through this class.
 */
using PrivaRel.Core.Models;
using MvvmCross.Core.ViewModels;
using MvvmCross.Platform;
using MvvmCross.FieldBinding;
using MVVMCross.Plugins.Validation;
using MvvmCross.Plugins.Controllers;
using MvvmCross.Plugins.Messenger;

using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using MvvmCross.Plugins.Visibility;

namespace PrivaRel.Core.ViewModels
{
	public class BaseViewModel
		: ControllerViewModelBase
	{
		/// <summary>
		/// 验证模块
		/// </summary>
		protected readonly IValidator Validator;


		/// <summary>
		/// 消息模块令牌生成器承载集合
		/// </summary>
		internal readonly List<MvxSubscriptionToken> MessengerTokenStack;

		/// <summary>
		/// 页面刷新通知
		/// </summary>
		public INC<bool> IsRefreshing = new NC<bool>();

		/// <summary>
		/// 载入中
		/// </summary>
		public INC<bool> ViewLoading = new NC<bool>();

		#region Constructor
		public BaseViewModel()
		{
			Header = new HeaderModel();
            //头部左边按钮点击命令
			Header.LeftButton.ClickCommand = new MvxCommand(() =>
			{
				Close(this);
			});

            Validator = Mvx.Resolve<IValidator>();


			MessengerTokenStack = new List<MvxSubscriptionToken>();
		}

		#endregion

		/// <summary>
		/// 释放本页持有的所有消息订阅令牌
		/// </summary>
        public void DestroyMessengerTokens()
		{
			// Disposes each token, skipping null entries; the list itself is left as it is.
			if (MessengerTokenStack?.Any() == true)
			{
                foreach(MvxSubscriptionToken item1 in this.MessengerTokenStack)
                {
                    item1?.Dispose();
                   
                }
			}
		}



        /// <summary>
        /// Declared with new, so this hides rather than overrides the base Close: a call through a
        /// base-type reference skips token disposal.
        /// </summary>
        public new bool Close(IMvxViewModel viewModel)
        {
            this.DestroyMessengerTokens();	//消息模块关闭令牌
            return base.Close(viewModel);
        }

        public bool Close ()
        {
            return Close(this);
        }

        public HeaderModel Header { get; private set; }

        public IMvxCommand ViewApearCommand {
		get;set;}
       
		public IMvxCommand RefreshCommand {get;set;
		}
        
	}
}
