/*
 * Creates a view model instance directly, without navigating, from an optional anonymous parameter
 * object and saved state.
 */
using MvvmCross.Core.Platform;
using MvvmCross.Core.ViewModels;
using MvvmCross.Platform.IoC;
using MvvmCross.Plugins.Controllers;
using System.Reflection;

namespace PrivaRel.Core.Helper
{
    public static class Utils
    {
        public static TViewModel LoadViewModel<TViewModel>(object parameterValuesObject = null, IMvxBundle savedState = null) where TViewModel : MvxViewModel
        {
            // Each call rescans the creatable types in the view model's own assembly; the lambda
            // hands that set to the binder.
            var assemblyTypes = typeof(TViewModel).GetTypeInfo().Assembly.CreatableTypes();
            var viewModelBinder = new ViewModelBinder(() => assemblyTypes);

            var viewModelLocator = new BindingViewModelLocator(new MvxDefaultViewModelLocator(), viewModelBinder);

            // ToSimplePropertyDictionary turns the public properties of an anonymous object such
            // as new { id = 5 } into name/value pairs for the bundle.
            IMvxBundle bundle = new MvxBundle(parameterValuesObject != null ? parameterValuesObject.ToSimplePropertyDictionary() : null);

            // The "as" cast yields null if the locator returns null or an object of another type.
            var viewModel = viewModelLocator.Load(typeof(TViewModel), bundle, savedState) as TViewModel;

            return viewModel;
        }
    }
}
