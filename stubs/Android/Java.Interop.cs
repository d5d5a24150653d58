// Stand-in for Mono.Android's Java.Interop namespace (type manager, listener-event helper, Export).
// Types and members only; every member returns its default.
using System;

namespace Java.Interop
{
	[AttributeUsage (AttributeTargets.Method | AttributeTargets.Constructor)]
	public sealed class ExportAttribute : Attribute { }

	public static class TypeManager
	{
		public static void RegisterPackages (string[] packages, Converter<string, Type>[] lookups) {}
		public static string LookupTypeMapping (string[] mappings, string javaType) => null;
	}

	public static class EventHelper
	{
		/// <summary>
		/// Empty here; Xamarin's helper creates the implementor, sets it as listener, then adds the
		/// handler.
		/// </summary>
		public static void AddEventHandler<TInterface, TImplementor> (ref WeakReference implementor, Func<TImplementor> creator, Action<TInterface> setListener, Action<TImplementor> add)
			where TImplementor : Java.Lang.Object, TInterface {}

		public static void RemoveEventHandler<TInterface, TImplementor> (ref WeakReference implementor, Func<TImplementor, bool> empty, Action<TInterface> unsetListener, Action<TImplementor> remove)
			where TImplementor : Java.Lang.Object, TInterface {}
	}
}
