/*
 * Holds the list of cash detail entries that CommissionIncomeDetailsController fills when it
 * initializes.
 */
using MvvmCross.FieldBinding;
using Cynovio.YanZhi.AppModel;

namespace PrivaRel.Core.ViewModels.Wallet
{
    public class CommissionIncomeDetailsViewModel : BaseViewModel
    {
        public INCList<CashDetailResponse> Items = new NCList<CashDetailResponse>();

    }
}
