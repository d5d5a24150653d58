/*
 * Activity list page: a paged list of activity items, a banner map with a tap command, and a fixed
 * set of tab menus whose change command is asynchronous. CurrentTab records the selected article
 * type.
 */
using PrivaRel.Core.Models;
using Cynovio.YanZhi.AppModel;
using MvvmCross.Core.ViewModels;
using MvvmCross.FieldBinding;
using System.Collections.Generic;

namespace PrivaRel.Core.ViewModels.HuoDong
{
	public class IndexViewModel : PagerViewModel<ActivityListItemModel>
	{

		internal EnumArticleType CurrentTab { get; set; }

		public INCDictionary<string, string> Banners = new NCDictionary<string, string>();

		public MvxCommand<string> AdItemTapCommand { get; set; }

		/// <summary>
		/// Tab IDs do not follow display order: the second tab has ID 2 and the third has ID 1, so
		/// look tabs up by ID, not by position. Only the first starts as current.
		/// </summary>
		public List<MenuModel> Tabs = new List<MenuModel> {
            new MenuModel { ID = 0, Text = "最新",IsCurrent = true},
            new MenuModel { ID = 2, Text ="短视频"},
            new MenuModel { ID = 1, Text ="买家秀"},
            new MenuModel { ID = 3, Text ="淘宝直播"},
        };

		public MvxAsyncCommand<MenuModel> TabChangedCommand { get; set; }
	}
}
