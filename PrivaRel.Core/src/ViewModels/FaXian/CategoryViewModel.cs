/*
 * Holds the identity of one discovery category tab on top of a paged list of article items; Init
 * fills the bindable id and name.
 */
using PrivaRel.Core.Models;
using MvvmCross.FieldBinding;
namespace PrivaRel.Core.ViewModels.FaXian
{
	/// <summary>
	/// 发现导航组件
	/// </summary>
	public class CategoryViewModel: PagerViewModel<ArticleListItemModel>
	{

		public INC<int> CategoryId = new NC<int>();

		public INC<string> CategoryName = new NCString();

		public void Init(int categoryId, string categoryName)
		{
			this.CategoryId.Value = categoryId;
			this.CategoryName.Value = categoryName;
		}

		/// <summary>
		/// Back-reference to the index page holding this tab; it is internal, so views cannot bind
		/// to it.
		/// </summary>
		internal IndexViewModel IndexViewModel { get; set; }
	}
}
