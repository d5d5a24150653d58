/*
 * Gives each page controller the same lifecycle. It wires the view model's refresh and view-appear
 * commands, runs the first OnDataLoad while ViewLoading is set, and then listens for a login so
 * that a successful login triggers one refresh. Subclasses override OnDataLoad, OnRefresh and
 * OnViewApear, and DoRefresh uses IsRefreshing to keep refreshes from overlapping. Service results
 * go through CanGetDataFromResultBase, which sends not-logged-in and upgrade codes to the login
 * and update prompts before it checks Success. Subscription tokens are added to the view model's
 * MessengerTokenStack through RegistMessengerToken.
 */
using Cheesebaron.MvxPlugins.DeviceInfo;
using PrivaRel.Core.Messages;
using PrivaRel.Core.ViewModels;
using PrivaRel.Core.ViewModels.User;
using MvvmCross.Core.ViewModels;
using MvvmCross.Platform;
using MvvmCross.Plugins.Controllers;
using MvvmCross.Plugins.Messenger;
using Cynovio.MvvmCross.Plugin.Dialogs;
using Cynovio.YanZhi.AppModel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using MVVMCross.Plugins.Validation;
using Newtonsoft.Json;
using PrivaRel.Core.Helper;
using PrivaRel.Core.Services;
using PrivaRel.Core.Models;

namespace PrivaRel.Core.Controllers
{
    public class BaseController<TViewModel> : MvxController<TViewModel> where TViewModel : ViewModels.BaseViewModel
    {
        #region   I N J E C T
        protected readonly IMvxDialogService Dialog;
        protected readonly IDeviceInfo DeviceInfo;
        protected readonly IValidator Validator;
        protected readonly IMvxMessenger Messenger;
        protected readonly IApiService Api;
        protected readonly ICacheService Cache;
        #endregion

        public BaseController()
        {
            // Services are resolved from the MvvmCross container at construction, so each one must
            // be registered before any controller is created.
            this.Dialog = Mvx.Resolve<IMvxDialogService>();
            this.DeviceInfo = Mvx.Resolve<IDeviceInfo>();
            this.Validator = Mvx.Resolve<IValidator>();
            this.Messenger = Mvx.Resolve<IMvxMessenger>();
            this.Api = Mvx.Resolve<IApiService>();
            this.Cache = Mvx.Resolve<ICacheService>();
        }

        #region    令牌
        /// <summary>
        /// Kept as a field so the login handler can dispose its own subscription after the first
        /// authenticated message.
        /// </summary>
        MvxSubscriptionToken UserLoginedMessengerToken;
        #endregion

        /// <summary>
        /// The cast uses as, so this is null when the global user context is some other type.
        /// </summary>
        protected UserContext UserContext { get { return AppGlobal.User.UserContext as UserContext; } }

        #region    C O M M O N
        /// <summary>
        /// The order matters. Commands are assigned before loading so the view can bind them,
        /// ViewLoading covers only the first OnDataLoad, and the login subscription starts after
        /// that load finishes. If OnDataLoad throws, ViewLoading stays true and no subscription is
        /// made.
        /// </summary>
        protected override async Task OnControllerInitialize()
        {
            //刷新内容
            ViewModel.RefreshCommand = new MvxAsyncCommand(OnRefresh);

            ViewModel.ViewApearCommand = new MvxAsyncCommand(OnViewApear);

            ViewModel.ViewLoading.Value = true;

            await OnDataLoad();

            ViewModel.ViewLoading.Value = false;

            this.SubscribeUserLoginMessage();

            await base.OnControllerInitialize();
        }

        protected void SubscribeUserLoginMessage()
        {
            // The handler disposes its own token before refreshing, so only the first
            // authenticated message causes a refresh. Unauthenticated messages leave the
            // subscription in place.
            UserLoginedMessengerToken = Messenger.Subscribe<UserLoginedMessage>(async message => {
                if (message.IsAuthenticated)
                {
                    UserLoginedMessengerToken.Dispose();
                    await OnRefresh();
                }
            });
            RegistMessengerToken(UserLoginedMessengerToken);
        }

        protected bool Close(IMvxViewModel viewModel)
        {
            return ((BaseViewModel)this.ViewModel).Close(viewModel);
        }
        protected void Close()
        {
            Close((IMvxViewModel)this.ViewModel);
        }

        protected virtual async Task OnViewApear()
        {
            await Task.Yield();
        }

        protected virtual async Task OnDataLoad()
        {
            await Task.Yield();
        }

        /// <summary>
        /// Refresh reruns OnDataLoad through DoRefresh, so a subclass that overrides only
        /// OnDataLoad also gets refresh behaviour.
        /// </summary>
        protected virtual async Task OnRefresh()
        {
            await DoRefresh(OnDataLoad);
        }

        protected virtual async Task DoRefresh(Func<Task> func)
        {
            // A refresh requested while another is running is dropped, not queued.
            if (ViewModel.IsRefreshing.Value)
            {
                return;
            }

            this.ViewModel.IsRefreshing.Value = true;

            await func();

            this.ViewModel.IsRefreshing.Value = false;
        }

        protected virtual bool CanGetDataFromResultBaseWithToastErrorMessage(ResultBase result)
        {
            return this.CanGetDataFromResultBase(result, true);
        }

        /// <summary>
        /// The checks run in a fixed order: null result, not-logged-in code (opens login), upgrade
        /// code (an alert whose OK runs the update check), then Success. The two code checks return
        /// false without a toast even when one is requested. Only a null result, or an unsuccessful
        /// one with a non-blank message, shows a toast.
        /// </summary>
        protected virtual bool CanGetDataFromResultBase(ResultBase result, bool withToastErrorMessage = false)
        {
            if (result == null)
            {
                if (withToastErrorMessage)
                {
                    Dialog.Toast("暂时无法处理您的请求", true);
                }
                return false;
            }

            if (result.Code == ResultCode.ERROR_USERNOLOGIN)
            {
                this.ShowViewModel<LoginViewModel>();
                return false;
            }

            if (result.Code == ResultCode.ERROR_UPGRADE)
            {
                Dialog.Alert(new AlertConfig()
                {
                    Title = result.Message,
                    OnOk = () => { Mvx.Resolve<IAppService>().CheckUpdate(); }
                });
                return false;
            }
            if (!result.Success)
            {
                if (withToastErrorMessage && !string.IsNullOrWhiteSpace(result.Message))
                    Dialog.Toast(result.Message, true);

                return false;
            }

            return true;
        }

        /// <summary>
        /// Validates the whole view model, optionally limited to one group, and toasts only the
        /// first error's message.
        /// </summary>
        protected virtual bool ValidateViewModelWithToastErrorMessage(string group = null)
        {
            var errorCollection = Validator.Validate(ViewModel, group);
            if (!errorCollection.IsValid)
            {
                Dialog.Toast(errorCollection.First().Message, true);
            }
            return errorCollection.IsValid;

        }
        #endregion

        /// <summary>
        /// 加载viewModel
        /// </summary>
        public virtual TMvxViewModel LoadViewModel<TMvxViewModel>(object parameterValuesObject = null, IMvxBundle savedState = null) where TMvxViewModel : MvxViewModel
        {
            return Utils.LoadViewModel<TMvxViewModel>(parameterValuesObject, savedState);
        }

        /// <summary>
        /// 关联消息令牌，离开页面时统一取消订阅
        /// </summary>
        /// <param name="tokens"></param>
        public void RegistMessengerToken(params MvxSubscriptionToken[] tokens)
        {
            // A call with no tokens at all, such as RegistMessengerToken(), throws, so callers
            // must pass at least one token.
            if (tokens == null || !tokens.Any())
            {
                throw new ArgumentNullException("参数不包含任何元素");
            }
            ViewModel.MessengerTokenStack.AddRange(tokens);
        }
    }
}
