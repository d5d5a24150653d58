/*
 * Declares a pager view model over CouponDetailResponse items that adds nothing to PagerViewModel.
 */
using PrivaRel.Core.Messages;
using PrivaRel.Core.Models;

using Cynovio.YanZhi.AppModel;

using Newtonsoft.Json.Linq;

using MvvmCross.Core.ViewModels;

namespace PrivaRel.Core.ViewModels.Mine
{
    public class CouponViewModel : PagerViewModel<CouponDetailResponse>
    {
    }
}
