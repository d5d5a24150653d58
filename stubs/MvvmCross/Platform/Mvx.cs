// Stands in for MvvmCross.Platform.Mvx and its MvxSimpleIoCContainer (MvvmCross 4.2): a small IoC container
// with constructor injection and lazy singletons.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace MvvmCross.Platform
{
    public static class Mvx
    {
        private static readonly object Lock = new object();
        private static readonly Dictionary<Type, Func<object>> Resolvers = new Dictionary<Type, Func<object>>();

        public static TService Resolve<TService>() where TService : class
        {
            return (TService)Resolve(typeof(TService));
        }

        /// <summary>Each Resolve builds a new TType.</summary>
        public static void RegisterType<TInterface, TType>() where TInterface : class where TType : class, TInterface
        {
            Register(typeof(TInterface), () => IocConstruct(typeof(TType)));
        }

        /// <summary>Each Resolve calls constructor.</summary>
        public static void RegisterType<TInterface>(Func<TInterface> constructor) where TInterface : class
        {
            Register(typeof(TInterface), constructor);
        }

        /// <summary>constructor runs on the first Resolve; later ones get the same instance.</summary>
        public static void LazyConstructAndRegisterSingleton<TInterface>(Func<TInterface> constructor) where TInterface : class
        {
            var lazy = new Lazy<TInterface>(constructor);
            Register(typeof(TInterface), () => lazy.Value);
        }

        public static void RegisterSingleton<TInterface>(TInterface theObject) where TInterface : class
        {
            Register(typeof(TInterface), () => theObject);
        }

        /// <summary>TType is built on the first Resolve; later ones get the same instance.</summary>
        public static void LazyConstructAndRegisterSingleton<TInterface, TType>() where TInterface : class where TType : class, TInterface
        {
            Register(typeof(TInterface), LazySingleton(typeof(TType)));
        }

        internal static object Resolve(Type type)
        {
            Func<object> resolver;
            lock (Lock)
            {
                if (!Resolvers.TryGetValue(type, out resolver))
                    throw new InvalidOperationException("Failed to resolve type " + type.FullName);
            }
            return resolver();
        }

        internal static bool CanResolve(Type type)
        {
            lock (Lock)
                return Resolvers.ContainsKey(type);
        }

        internal static void Register(Type type, Func<object> resolver)
        {
            lock (Lock)
                Resolvers[type] = resolver;
        }

        internal static Func<object> LazySingleton(Type type)
        {
            object instance = null;
            return () =>
            {
                lock (Lock)
                    return instance ?? (instance = IocConstruct(type));
            };
        }

        /// <summary>
        /// Builds the type with the public constructor, most parameters first, whose parameters all
        /// resolve (or have defaults).
        /// </summary>
        internal static object IocConstruct(Type type)
        {
            foreach (var constructor in type.GetConstructors().OrderByDescending(c => c.GetParameters().Length))
            {
                var parameters = constructor.GetParameters();
                if (parameters.All(p => CanResolve(p.ParameterType) || p.HasDefaultValue))
                    return constructor.Invoke(BindingFlags.DoNotWrapExceptions, null,
                        parameters.Select(p => CanResolve(p.ParameterType) ? Resolve(p.ParameterType) : p.DefaultValue).ToArray(), null);
            }
            throw new InvalidOperationException("No constructor of " + type.FullName + " has parameters that all resolve");
        }
    }
}
