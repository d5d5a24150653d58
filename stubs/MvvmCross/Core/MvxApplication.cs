// Stands in for MvvmCross.Core.ViewModels MvxApplication and IMvxAppStart (MvvmCross 4.2).
using System;
using System.Collections.Generic;
using System.Reflection;
using MvvmCross.Platform;
using MvvmCross.Platform.IoC;

namespace MvvmCross.Core.ViewModels
{
    public interface IMvxAppStart
    {
        void Start(object hint = null);
    }

    /// <summary>What a platform's setup creates (PrivaRel.Droid Setup.CreateApp).</summary>
    public interface IMvxApplication
    {
    }

    public abstract class MvxApplication : IMvxApplication
    {
        private IMvxViewModelLocator _defaultLocator;

        /// <summary>Registrations; the host calls it once, then resolves IMvxAppStart and starts it.</summary>
        public virtual void Initialize()
        {
        }

        /// <summary>The locator of every request, made on first use.</summary>
        public IMvxViewModelLocator FindViewModelLocator(MvxViewModelRequest request)
        {
            return _defaultLocator ?? (_defaultLocator = CreateDefaultViewModelLocator());
        }

        protected virtual IMvxViewModelLocator CreateDefaultViewModelLocator()
        {
            return new MvxDefaultViewModelLocator();
        }

        protected void RegisterAppStart(IMvxAppStart appStart)
        {
            Mvx.RegisterSingleton(appStart);
        }

        protected IEnumerable<Type> CreatableTypes()
        {
            return GetType().GetTypeInfo().Assembly.CreatableTypes();
        }
    }
}
