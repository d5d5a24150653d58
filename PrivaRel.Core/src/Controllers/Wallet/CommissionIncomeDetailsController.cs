/*
 * Prepares the commission income details screen: during controller initialization it sets the
 * header title and fills the view model's item list with three fixed entries before running the
 * base initialization.
 */
using PrivaRel.Core.ViewModels.Wallet;
using Cynovio.YanZhi.AppModel;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace PrivaRel.Core.Controllers.Wallet
{
    public class CommissionIncomeDetailsController : BaseController<CommissionIncomeDetailsViewModel>
    {
        protected override Task OnControllerInitialize()
        {
            this.ViewModel.Header.Title.Value = "收入条目明细";

            // The whole list is replaced through Items.Value; the three entries are identical
            // except that each CreateTime is read from DateTime.Now as it is built.
            this.ViewModel.Items.Value = new List<CashDetailResponse>
            {
                new CashDetailResponse
                {
                    SwiftNumber = "201603181406219673",
                    Subject = "活动标题活动标题活动标题活动标题活动标题活动标题",
                    Amount = 80,
                    CreateTime = DateTime.Now,
                },
                new CashDetailResponse
                {
                    SwiftNumber = "201603181406219673",
                    Subject = "活动标题活动标题活动标题活动标题活动标题活动标题",
                    Amount = 80,
                    CreateTime = DateTime.Now,
                },
                new CashDetailResponse
                {
                    SwiftNumber = "201603181406219673",
                    Subject = "活动标题活动标题活动标题活动标题活动标题活动标题",
                    Amount = 80,
                    CreateTime = DateTime.Now,
                }
            };

            // Base initialization runs only after the title and items are set.
            return base.OnControllerInitialize();
        }
    }
}
