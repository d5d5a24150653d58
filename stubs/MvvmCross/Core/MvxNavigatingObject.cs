// Stands in for MvvmCross.Core.ViewModels.MvxNavigatingObject and MvvmCross.Core.Views.IMvxViewDispatcher
// (MvvmCross 4.2). Navigation goes to the IMvxViewDispatcher that the host registers with Mvx; without
// one the calls return false.
using System;
using System.Collections.Generic;
using MvvmCross.Core.Platform;
using MvvmCross.Core.Views;
using MvvmCross.Platform;

namespace MvvmCross.Core.Views
{
    public interface IMvxViewDispatcher
    {
        bool ShowViewModel(MvvmCross.Core.ViewModels.MvxViewModelRequest request);
        bool ChangePresentation(MvvmCross.Core.ViewModels.MvxPresentationHint hint);
    }
}

namespace MvvmCross.Core.ViewModels
{
    public abstract class MvxNavigatingObject : MvxNotifyPropertyChanged
    {
        private static IMvxViewDispatcher ViewDispatcher
        {
            get { return Mvx.CanResolve(typeof(IMvxViewDispatcher)) ? Mvx.Resolve<IMvxViewDispatcher>() : null; }
        }

        protected bool ChangePresentation(MvxPresentationHint hint)
        {
            return ViewDispatcher?.ChangePresentation(hint) ?? false;
        }

        /// <summary>Asks the view layer to close the view model's view.</summary>
        protected bool Close(IMvxViewModel viewModel)
        {
            return ChangePresentation(new MvxClosePresentationHint(viewModel));
        }

        /// <summary>The object's simple properties become the parameters, which reach Init(...) by exact name.</summary>
        protected bool ShowViewModel<TViewModel>(object parameterValuesObject = null, IMvxBundle presentationBundle = null, MvxRequestedBy requestedBy = null)
            where TViewModel : IMvxViewModel
        {
            return ShowViewModel(typeof(TViewModel), parameterValuesObject.ToSimplePropertyDictionary());
        }

        protected bool ShowViewModel(Type viewModelType, IDictionary<string, string> parameterValues)
        {
            return ViewDispatcher?.ShowViewModel(new MvxViewModelRequest(viewModelType, new MvxBundle(parameterValues), null)) ?? false;
        }
    }
}
