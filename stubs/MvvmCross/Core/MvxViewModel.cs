// Stands in for MvvmCross.Core.ViewModels IMvxViewModel, MvxViewModel, IMvxViewModelLocator,
// MvxDefaultViewModelLocator and MvxViewModelLoader (MvvmCross 4.2).
using System;
using System.Linq;
using System.Reflection;
using MvvmCross.Core.Platform;
using MvvmCross.Platform;
using MvvmCross.Platform.Platform;

namespace MvvmCross.Core.ViewModels
{
    public interface IMvxViewModel
    {
        void Start();
    }

    public abstract class MvxViewModel : MvxNavigatingObject, IMvxViewModel
    {
        /// <summary>Runs after Init.</summary>
        public virtual void Start()
        {
        }
    }

    public interface IMvxViewModelLocator
    {
        IMvxViewModel Load(Type viewModelType, IMvxBundle parameterValues, IMvxBundle savedState);
    }

    /// <summary>
    /// Builds the view model by constructor injection, calls each of its public Init methods with
    /// arguments from the bundle, then Start. No view model of the core restores saved state, so
    /// savedState is not read.
    /// </summary>
    public class MvxDefaultViewModelLocator : IMvxViewModelLocator
    {
        public virtual IMvxViewModel Load(Type viewModelType, IMvxBundle parameterValues, IMvxBundle savedState)
        {
            var viewModel = (IMvxViewModel)Mvx.IocConstruct(viewModelType);
            var bundle = parameterValues ?? new MvxBundle();
            foreach (var init in viewModelType.GetMethods(BindingFlags.Instance | BindingFlags.Public).Where(m => m.Name == "Init"))
            {
                var parameters = init.GetParameters();
                // One parameter of a class type: an object filled by property name; otherwise each parameter by name.
                var arguments = parameters.Length == 1 && !MvxStringToTypeParser.TypeSupported(parameters[0].ParameterType)
                    ? new[] { bundle.Read(parameters[0].ParameterType) }
                    : bundle.CreateArgumentList(parameters);
                init.Invoke(viewModel, BindingFlags.DoNotWrapExceptions, null, arguments, null);
            }
            viewModel.Start();
            return viewModel;
        }
    }

    /// <summary>What a view layer calls to get the view model of a request, through the application's locator.</summary>
    public class MvxViewModelLoader
    {
        private readonly MvxApplication _application;

        public MvxViewModelLoader(MvxApplication application)
        {
            _application = application;
        }

        public IMvxViewModel LoadViewModel(MvxViewModelRequest request, IMvxBundle savedState)
        {
            return _application.FindViewModelLocator(request).Load(request.ViewModelType, new MvxBundle(request.ParameterValues), savedState);
        }
    }
}
