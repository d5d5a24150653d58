// Stands in for MvvmCross.Platform.IoC.MvxTypeExtensions and ServiceTypeAndImplementationTypePair (MvvmCross 4.2):
// the assembly scan behind CreatableTypes().EndingWith(..).AsInterfaces().RegisterAsLazySingleton().
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace MvvmCross.Platform.IoC
{
    public static class MvxTypeExtensions
    {
        /// <summary>Non-abstract types with a public instance constructor.</summary>
        public static IEnumerable<Type> CreatableTypes(this Assembly assembly)
        {
            // Assembly.GetTypes throws when any type fails to load. MvvmCross instead reads the
            // types through ExceptionSafeGetTypes, which catches that failure rather than
            // throwing.
            return assembly.GetTypes().Where(t => !t.IsAbstract && t.GetConstructors().Length > 0);
        }

        public static IEnumerable<Type> EndingWith(this IEnumerable<Type> types, string endingWith)
        {
            return types.Where(t => t.Name.EndsWith(endingWith, StringComparison.Ordinal));
        }

        public static IEnumerable<ServiceTypeAndImplementationTypePair> AsInterfaces(this IEnumerable<Type> types)
        {
            return types.Select(t => new ServiceTypeAndImplementationTypePair(t.GetInterfaces().ToList(), t));
        }

        /// <summary>One shared, lazily built instance under every interface; types without interfaces are skipped.</summary>
        public static void RegisterAsLazySingleton(this IEnumerable<ServiceTypeAndImplementationTypePair> pairs)
        {
            foreach (var pair in pairs)
            {
                if (pair.ServiceTypes.Count == 0)
                    continue;
                var instance = Mvx.LazySingleton(pair.ImplementationType);
                foreach (var serviceType in pair.ServiceTypes)
                    Mvx.Register(serviceType, instance);
            }
        }
    }

    public class ServiceTypeAndImplementationTypePair
    {
        public ServiceTypeAndImplementationTypePair(List<Type> serviceTypes, Type implementationType)
        {
            ServiceTypes = serviceTypes;
            ImplementationType = implementationType;
        }

        public List<Type> ServiceTypes { get; private set; }
        public Type ImplementationType { get; private set; }
    }
}
