/*
 * A category tab that also carries a bindable list of recommended relation items next to its paged
 * articles.
 */
using PrivaRel.Core.Models;
using MvvmCross.FieldBinding;

namespace PrivaRel.Core.ViewModels.FaXian
{
	/// <summary>
	/// 动态推送导航组件，对应的服务器快捷分类是groupAttention
	/// </summary>
	public class FocusViewModel : CategoryViewModel
	{
		public INCList<RelationListItemModel> Recommends = new NCList<RelationListItemModel>();
	}
}
