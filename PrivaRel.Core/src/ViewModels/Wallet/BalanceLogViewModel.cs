using PrivaRel.Core.Services;
using MvvmCross.FieldBinding;
using Cynovio.YanZhi.AppModel;

namespace PrivaRel.Core.ViewModels.Wallet
{
    /// <summary>
    /// 担保金收支明细
    /// </summary>
    public class BalanceLogViewModel : PagerViewModel<CashDetailResponse>
    {
    }
}
