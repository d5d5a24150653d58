/*
 * Declares a pager view model over RelationListItemModel items with no members beyond
 * PagerViewModel.
 */
using PrivaRel.Core.Messages;
using PrivaRel.Core.Models;

using Cynovio.YanZhi.AppModel;

using Newtonsoft.Json.Linq;

using MvvmCross.Core.ViewModels;

namespace PrivaRel.Core.ViewModels.Mine
{
    public class FansViewModel : PagerViewModel<RelationListItemModel>
    {
    }
}
