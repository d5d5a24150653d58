
/*
 * Pages RelationListItemModel items through PagerViewModel, adding no members.
 */
namespace PrivaRel.Core.ViewModels.Mine
{
    public class FocusViewModel : PagerViewModel<PrivaRel.Core.Models.RelationListItemModel>
    {
    }
}
