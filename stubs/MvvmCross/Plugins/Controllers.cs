// Stands in for the MvvmCross.Plugins.Controllers plugin (4.0): each view model of
// X.ViewModels.A.BViewModel gets its controller X.Controllers.A.BController, which holds the behaviour.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using MvvmCross.Core.ViewModels;
using MvvmCross.Platform;

namespace MvvmCross.Plugins.Controllers
{
    public interface IMvxController
    {
        void AttachViewModel(IMvxViewModel viewModel);

        /// <summary>Starts OnControllerInitialize on the first call; every call returns its task.</summary>
        Task WaitForInitialize();
    }

    public interface IControllerAware
    {
        IMvxController Controller { get; }
        void AttachController(IMvxController controller);
    }

    public abstract class ControllerViewModelBase : MvxViewModel, IControllerAware
    {
        public IMvxController Controller { get; private set; }

        public void AttachController(IMvxController controller)
        {
            Controller = controller;
        }
    }

    public abstract class MvxController<TViewModel> : MvxNavigatingObject, IMvxController
        where TViewModel : class, IMvxViewModel
    {
        private Task _initialize;

        protected TViewModel ViewModel { get; private set; }

        public void AttachViewModel(IMvxViewModel viewModel)
        {
            ViewModel = (TViewModel)viewModel;
        }

        public Task WaitForInitialize()
        {
            return _initialize ?? (_initialize = OnControllerInitialize());
        }

        protected virtual Task OnControllerInitialize()
        {
            return Task.CompletedTask;
        }
    }

    public interface IViewModelBinder
    {
        void Bind(IMvxViewModel viewModel);
    }

    /// <summary>
    /// Gives an IControllerAware view model its controller: the type named like the view model with
    /// "ViewModel" replaced by "Controller", built by constructor injection. Its initialisation is
    /// started, not awaited.
    /// </summary>
    public class ViewModelBinder : IViewModelBinder
    {
        private readonly Func<IEnumerable<Type>> _getCreateableTypes;

        public ViewModelBinder(Func<IEnumerable<Type>> getCreateableTypes)
        {
            _getCreateableTypes = getCreateableTypes;
        }

        public void Bind(IMvxViewModel viewModel)
        {
            var aware = viewModel as IControllerAware;
            if (aware == null)
                return;
            var name = viewModel.GetType().FullName.Replace("ViewModel", "Controller");
            var type = _getCreateableTypes().FirstOrDefault(t => t.FullName == name);
            if (type == null)
                throw new ArgumentException("No controller " + name + " for " + viewModel.GetType().FullName);
            var controller = (IMvxController)Mvx.IocConstruct(type);
            aware.AttachController(controller);
            controller.AttachViewModel(viewModel);
            controller.WaitForInitialize();
        }
    }

    /// <summary>Loads through the given locator, then binds the controller.</summary>
    public class BindingViewModelLocator : IMvxViewModelLocator
    {
        private readonly IMvxViewModelLocator _locator;
        private readonly IViewModelBinder _binder;

        public BindingViewModelLocator(IMvxViewModelLocator locator, IViewModelBinder binder)
        {
            _locator = locator;
            _binder = binder;
        }

        public IMvxViewModel Load(Type viewModelType, IMvxBundle parameterValues, IMvxBundle savedState)
        {
            var viewModel = _locator.Load(viewModelType, parameterValues, savedState);
            _binder.Bind(viewModel);
            return viewModel;
        }
    }
}
