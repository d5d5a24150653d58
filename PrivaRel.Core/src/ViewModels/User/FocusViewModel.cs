/*
 * Paged list of relation items, plus a single "follow all" button.
 */
using PrivaRel.Core.Models;

namespace PrivaRel.Core.ViewModels.User
{
	public class FocusViewModel : PagerViewModel<RelationListItemModel>
	{
		public ButtonModel FocusAllButton = new ButtonModel("全部关注", true);
	}
}
