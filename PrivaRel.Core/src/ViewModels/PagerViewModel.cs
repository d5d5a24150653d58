/*
 * Paging state for view models: commands for loading more, visible and silent loading flags, a
 * has-more flag and a page index starting at 1. The generic variant adds a typed item collection
 * and an item tap command.
 */
using MvvmCross.Platform;
using MvvmCross.FieldBinding;
using MvvmCross.Core.ViewModels;

using System.Collections.ObjectModel;

namespace PrivaRel.Core.ViewModels
{
	public class PagerViewModel<TItem>: PagerViewModel
	{
		public INC<ObservableCollection<TItem>> PagerItems = new NC<ObservableCollection<TItem>>();

		//存储行点击命令
		public MvxAsyncCommand<TItem> ItemTapCommand { get; set; }
	}

	public class PagerViewModel
		: BaseViewModel
	{
		public IMvxCommand LoadMoreCommand {
			get;set;}

		public IMvxCommand LoadMoreSilentlyCommand {
			get;set;}

		/// <summary>
		/// 当前页数
		/// </summary>
		public INC<int> PageIndex = new NC<int>(1);

		public INC<bool> HasMore = new NC<bool>();

		/// <summary>
		/// 是否正在载入
		/// </summary>
		public INC<bool> IsLoading = new NC<bool>();
		public INC<bool> IsLoadingSilently = new NC<bool>();
	}
}
