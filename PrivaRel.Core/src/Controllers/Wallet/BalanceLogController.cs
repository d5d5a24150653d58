/*
 * Wallet screens: a balance account page, a commission account page, a wallet index page, two
 * paged transaction logs and two detail pages. The account pages wire view-model commands that
 * navigate onward, passing the current amounts as anonymous-object parameters. They also subscribe
 * to withdrawal messages, so the amounts they show drop in place once a withdrawal is reported.
 * The log controllers fetch pages from the API, replace the list on page 1 and append after that,
 * and open a detail view for a tapped entry. Each initializer sets the header title before calling
 * the base initializer.
 */
using PrivaRel.Core.ViewModels.Wallet;
using Cynovio.YanZhi.AppModel;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using PrivaRel.Core;

namespace PrivaRel.Core.Controllers.Wallet
{
    /// <summary>
    /// Pages through the balance trade log; the view model's PageIndex and HasMore decide which
    /// page is requested next.
    /// </summary>
    public class BalanceLogController : PagerController<BalanceLogViewModel, CashDetailResponse>
    {
        protected override Task OnControllerInitialize()
        {
            ViewModel.Header.Title.Value = "担保金账户明细";
            return base.OnControllerInitialize();
        }
        /// <summary>
        /// The initial load only runs the page fetch, and the success flag it returns is dropped
        /// here.
        /// </summary>
        protected override async Task OnDataLoad()
        {
            await OnPagerDataLoad();
        }
        protected async override Task<bool> OnPagerDataLoad()
        {
            // Only the page number is sent, so every page comes from the same unfiltered list.
            var ruUserbank_TradeList = await Api.Userbank_TradeList(new PageModel
            {
                Page = ViewModel.PageIndex.Value,
            });

            // On a failed result this returns false before HasMore or the list is touched, so the
            // rows already shown stay as they were.
            if (!CanGetDataFromResultBaseWithToastErrorMessage(ruUserbank_TradeList))
                return false;

            ViewModel.HasMore.Value = ruUserbank_TradeList.Obj.HasMore;

            // Page 1 builds a new collection, so a refresh discards old rows. Later pages append
            // to the existing collection, which must already exist from an earlier page 1 load.
            if (ViewModel.PageIndex.Value == 1)
                ViewModel.PagerItems.Value = new ObservableCollection<CashDetailResponse>(ruUserbank_TradeList.Obj.Data);
            else
                ViewModel.PagerItems.Value.AddRange(ruUserbank_TradeList.Obj.Data);

            return true;
        }
        protected async override Task OnItemTap(CashDetailResponse item)
        {
            // The tapped entry itself is passed as the navigation parameter.
            ShowViewModel<BalanceLogDetailsViewModel>(item);

            await base.OnItemTap(item);
        }

    }
    /// <summary>
    /// Detail page for a commission entry; it only sets its title.
    /// </summary>
    public class CommissionLogDetailsController : BaseController<CommissionLogDetailsViewModel>
    {

        protected override Task OnControllerInitialize()
        {
            ViewModel.Header.Title.Value = "收支详情";

            return base.OnControllerInitialize();
        }
    }


    /// <summary>
    /// Detail page opened from both log controllers with the tapped entry; it only sets its title.
    /// </summary>
    public class BalanceLogDetailsController : BaseController<BalanceLogDetailsViewModel>
    {
        protected override Task OnControllerInitialize()
        {
            ViewModel.Header.Title.Value = "收支详情";


            return base.OnControllerInitialize();
        }
    }
    /// <summary>
    /// Commission account page whose amounts arrive as navigation parameters and are kept current
    /// by withdrawal messages.
    /// </summary>
    public class CommissionController : BaseController<CommissionViewModel> {
        MvvmCross.Plugins.Messenger.MvxSubscriptionToken WithdrawBalanceMessengerToken;
        MvvmCross.Plugins.Messenger.MvxSubscriptionToken WithdrawCommissionMessengerToken;

        protected override Task OnControllerInitialize()
        {
            ViewModel.Header.Title.Value = "佣金账户";
            // The three detail commands open the same commission log view and differ only in the
            // source filter they pass.
            ViewModel.DetailsCommand = new MvvmCross.Core.ViewModels.MvxCommand(() => 
            {
                ShowViewModel<CommissionLogViewModel>(new {
                    source = Cynovio.YanZhi.AppModel.EnumCommissionSource.Total
                });
            });
            ViewModel.AnnounceDetailsCommand = new MvvmCross.Core.ViewModels.MvxCommand(() =>
            {
                ShowViewModel<CommissionLogViewModel>(new
                {
                    source = Cynovio.YanZhi.AppModel.EnumCommissionSource.Publish
                });
            });
            ViewModel.ElseDetailsCommand = new MvvmCross.Core.ViewModels.MvxCommand(() =>
            {
                ShowViewModel<CommissionLogViewModel>(new
                {
                    source = Cynovio.YanZhi.AppModel.EnumCommissionSource.Invite
                });
            });
            ViewModel.WithdrawCommand = new MvvmCross.Core.ViewModels.MvxCommand(() =>
            {
                // Passes a snapshot of the current amounts. Later changes on this page reach the
                // withdraw page only through the messages below.
                ShowViewModel<WithdrawViewModel>(new
                {
                    balance = ViewModel.Balance.Value,
                    freeze = ViewModel.Freeze.Value,
                    commission = ViewModel.Commission.Value,
                    accountType = 1
                });
            });
            // Here a balance withdrawal adjusts only Balance, while a commission withdrawal
            // reduces both Commission and Withdrawable.
            WithdrawBalanceMessengerToken = Messenger.Subscribe<Messages.WithdrawBalanceMessage>(msg =>
            {
                // The result is rounded to two decimal places; for example, 100.5 minus 20.25
                // gives 80.25. Nothing stops the value from going below zero.
                ViewModel.Balance.Value = System.Math.Round(ViewModel.Balance.Value - msg.Amount, 2);
            });

            WithdrawCommissionMessengerToken = Messenger.Subscribe<Messages.WithdrawCommissionMessage>(msg =>
            {
                ViewModel.Commission.Value = System.Math.Round(ViewModel.Commission.Value - msg.Amount, 2);
                ViewModel.Withdrawable.Value = System.Math.Round(ViewModel.Withdrawable.Value - msg.Amount, 2);
            });
            // The tokens are kept in fields and handed on together; in MvvmCross a subscription
            // lasts only while its token is still referenced.
            RegistMessengerToken(WithdrawBalanceMessengerToken, WithdrawCommissionMessengerToken);
            return base.OnControllerInitialize();
        }

    }

    /// <summary>
    /// Balance account page, built like CommissionController: it has a details command, a withdraw
    /// command and the same two withdrawal subscriptions.
    /// </summary>
    public class BalanceController : BaseController<BalanceViewModel>
    {
        MvvmCross.Plugins.Messenger.MvxSubscriptionToken WithdrawBalanceMessengerToken;
        MvvmCross.Plugins.Messenger.MvxSubscriptionToken WithdrawCommissionMessengerToken;

        protected override Task OnControllerInitialize()
        {
            ViewModel.Header.Title.Value = "担保金账户";
            ViewModel.DetailsCommand = new MvvmCross.Core.ViewModels.MvxCommand(() =>
            {
                // Opens the balance log with no parameters, since that log is unfiltered.
                ShowViewModel<BalanceLogViewModel>();
            });
            ViewModel.WithdrawCommand = new MvvmCross.Core.ViewModels.MvxCommand(() =>
            {
                ShowViewModel<WithdrawViewModel>(new
                {
                    balance = ViewModel.Balance.Value,
                    freeze = ViewModel.Freeze.Value,
                    commission = ViewModel.Commission.Value,
                    type = 0
                });
            });

            WithdrawBalanceMessengerToken = Messenger.Subscribe<Messages.WithdrawBalanceMessage>(msg =>
            {
                // The pairing is the reverse of CommissionController: a balance withdrawal reduces
                // Balance and Withdrawable, and a commission withdrawal reduces only Commission.
                ViewModel.Balance.Value = System.Math.Round(ViewModel.Balance.Value - msg.Amount, 2);
                ViewModel.Withdrawable.Value = System.Math.Round(ViewModel.Withdrawable.Value - msg.Amount, 2);
            });

            WithdrawCommissionMessengerToken = Messenger.Subscribe<Messages.WithdrawCommissionMessage>(msg =>
            {
                ViewModel.Commission.Value = System.Math.Round(ViewModel.Commission.Value - msg.Amount, 2);
            });

            RegistMessengerToken(WithdrawBalanceMessengerToken, WithdrawCommissionMessengerToken);

            return base.OnControllerInitialize();
        }

    }

    /// <summary>
    /// Paged commission change log, filtered by an in/out condition and by a commission source.
    /// </summary>
    public class CommissionLogController : PagerController<CommissionLogViewModel, CashDetailResponse>
    {

        protected override Task OnControllerInitialize()
        {
            ChangeTitle();
            // Changing the in/out condition resets Source to the enum default and reloads from the
            // top. A source chosen on entry therefore applies only until the first condition
            // change.
            ViewModel.CurrentCondition.Changed += async (sender, e) =>
            {
                ViewModel.Source = default(Cynovio.YanZhi.AppModel.EnumCommissionSource);
                ChangeTitle();
                await OnRefresh();
            };
            return base.OnControllerInitialize();
        }
        protected override async Task OnDataLoad()
        {
            await OnPagerDataLoad();
        }
        protected async override Task<bool> OnPagerDataLoad()
        {
            // Item1 carries the in/out condition and Item2 the source, and both are read when the
            // request is built.
            var ruUserbank_CommChangeLogList = await Api.Userbank_CommChangeLogList(new PageModel<EnumInOrOut, EnumCommissionSource>
            {
                Page = ViewModel.PageIndex.Value,
                Item1 = ViewModel.CurrentCondition.Value,
                Item2 = ViewModel.Source,
            });

            if (!CanGetDataFromResultBaseWithToastErrorMessage(ruUserbank_CommChangeLogList))
                return false;

            ViewModel.HasMore.Value = ruUserbank_CommChangeLogList.Obj.HasMore;

            if (ViewModel.PageIndex.Value == 1)
                ViewModel.PagerItems.Value = new ObservableCollection<CashDetailResponse>(ruUserbank_CommChangeLogList.Obj.Data);
            else
                ViewModel.PagerItems.Value.AddRange(ruUserbank_CommChangeLogList.Obj.Data);

            return true;
        }
        /// <summary>
        /// Entries open the same detail view used by the balance log.
        /// </summary>
        protected async override Task OnItemTap(CashDetailResponse item)
        {
            ShowViewModel<BalanceLogDetailsViewModel>(item);

            await base.OnItemTap(item);
        }

        /// <summary>
        /// The title is fixed and does not depend on the condition or the source.
        /// </summary>
        void ChangeTitle()
        {
            ViewModel.Header.Title.Value = $"佣金账户明细";
        }
    }

    /// <summary>
    /// Wallet entry page that opens both account pages with a snapshot of its amounts and links to
    /// account and security settings.
    /// </summary>
    public class IndexController : BaseController<IndexViewModel>
    {
        MvvmCross.Plugins.Messenger.MvxSubscriptionToken WithdrawBalanceMessengerToken;
        MvvmCross.Plugins.Messenger.MvxSubscriptionToken WithdrawCommissionMessengerToken;
        protected override Task OnControllerInitialize()
        {
            ViewModel.Header.Title.Value = "我的钱包";

            ViewModel.CommissionDetailsCommand = new MvvmCross.Core.ViewModels.MvxCommand(() =>
            {
                ShowViewModel<CommissionViewModel>(new {
                    balance = ViewModel.Balance.Value,
                    freeze = ViewModel.Freeze.Value,
                    commission = ViewModel.Commission.Value,
                    withdrawable = ViewModel.Commission.Value,
                });
            });

            ViewModel.BalanceDetailsCommand = new MvvmCross.Core.ViewModels.MvxCommand(() =>
            {
                ShowViewModel<BalanceViewModel>(new
                {
                    balance = ViewModel.Balance.Value,
                    freeze = ViewModel.Freeze.Value,
                    commission = ViewModel.Commission.Value,
                    withdrawable = ViewModel.Withdrawable.Value
                });
            });

            ViewModel.AccountSettingCommand = new MvvmCross.Core.ViewModels.MvxCommand(() =>
            {
                ShowViewModel<WithdrawAccountSettingViewModel>();
            });
            ViewModel.SecurityMngCommand = new MvvmCross.Core.ViewModels.MvxCommand(() =>
            {
                ShowViewModel<SecurityViewModel>();
            });


            // The update rules match BalanceController, so this page stays in step with the
            // balance page after a withdrawal.
            WithdrawBalanceMessengerToken = Messenger.Subscribe<Messages.WithdrawBalanceMessage>(msg =>
            {
                ViewModel.Balance.Value = System.Math.Round(ViewModel.Balance.Value - msg.Amount, 2);
                ViewModel.Withdrawable.Value = System.Math.Round(ViewModel.Withdrawable.Value - msg.Amount, 2);
            });

            WithdrawCommissionMessengerToken = Messenger.Subscribe<Messages.WithdrawCommissionMessage>(msg =>
            {
                ViewModel.Commission.Value = System.Math.Round(ViewModel.Commission.Value - msg.Amount, 2);
            });


            // Both tokens are registered together, as on the account pages.
            RegistMessengerToken(WithdrawBalanceMessengerToken, WithdrawCommissionMessengerToken);
            return base.OnControllerInitialize();
        }
    }
}
