/*
 * State for the discovery index page: a bindable list of category tabs, a CanChange callback that
 * decides whether a tab switch is allowed, and an auth dialog flag with its commands. The
 * constructor takes a cache service.
 */
using System;
using PrivaRel.Core.Models;
using MvvmCross.Core.ViewModels;
using MvvmCross.FieldBinding;
using PrivaRel.Core.Controllers;
using MvvmCross.Plugins.Color;
using PrivaRel.Core.Services;

namespace PrivaRel.Core.ViewModels.FaXian
{
	public class IndexViewModel : BaseViewModel
	{

		/// <summary>
		/// 发现导航组件，对应的服务器快捷分类是 Gloabl
		/// </summary>
		public INCList<CategoryViewModel> CategorieTabs = new NCList<CategoryViewModel>();

		/// <summary>
		/// 是否允许切换Tab，在页面回退时会用到此。
		/// </summary>
		public Func<int, bool> CanChange { get; set; }

		public bool NeedShowAuthDialog { get; set; }

		public IndexViewModel(ICacheService cache)
		{
		}

		public MvxCommand AuthCommand { get; set; }

		public MvxCommand ShowAuthDialogCommand { get; set; }
	}
}
