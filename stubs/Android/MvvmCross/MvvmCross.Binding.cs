// Stand-in for MvvmCross.Binding 4.x: the binding surface that the Android app names (binding context and its
// owner, fluent binding sets, target bindings and their factory registry, binding modes, enumerable helpers).
// Types and members only; every member returns its default.
using System;
using System.Linq.Expressions;
using System.Reflection;

namespace MvvmCross.Binding
{
	public enum MvxBindingMode { TwoWay = 1, OneWay = 2 }
}

namespace MvvmCross.Platform.Core
{
	public interface IMvxDataConsumer { object DataContext { get; set; } }
}

namespace MvvmCross.Binding.ExtensionMethods
{
	public static class MvxEnumerableExtensions
	{
		/// <summary>
		/// Count gives 0 and ElementAt gives null for any input here, whereas MvvmCross counts the
		/// elements and returns the one at the position.
		/// </summary>
		public static int Count (this System.Collections.IEnumerable enumerable) => 0;
		public static object ElementAt (this System.Collections.IEnumerable enumerable, int position) => null;
	}
}

namespace MvvmCross.Binding.Attributes
{
	[AttributeUsage (AttributeTargets.Property)]
	public sealed class MvxSetToNullAfterBindingAttribute : Attribute { }
}

namespace MvvmCross.Binding.BindingContext
{
	public interface IMvxBindingContext : MvvmCross.Platform.Core.IMvxDataConsumer { void ClearAllBindings (); }
	public interface IMvxBindingContextOwner { IMvxBindingContext BindingContext { get; set; } }

	public static class MvxBindingContextOwnerExtensions
	{
		/// <summary>
		/// CreateBindingSet gives null in this stub, unlike MvvmCross, which returns a new set for
		/// the owner; Apply then does nothing here instead of creating the described bindings on
		/// the owner's context.
		/// </summary>
		public static MvxFluentBindingDescriptionSet<TOwningTarget, TSource> CreateBindingSet<TOwningTarget, TSource> (this TOwningTarget self) where TOwningTarget : class, IMvxBindingContextOwner => null;
	}

	public class MvxFluentBindingDescriptionSet<TOwningTarget, TSource> where TOwningTarget : class, IMvxBindingContextOwner
	{
		public MvxFluentBindingDescription<TChildTarget, TSource> Bind<TChildTarget> (TChildTarget childTarget) where TChildTarget : class => null;
		public void Apply () {}
	}

	public class MvxFluentBindingDescription<TTarget, TSource> where TTarget : class
	{
		public MvxFluentBindingDescription<TTarget, TSource> For (string targetPropertyName) => this;
		public MvxFluentBindingDescription<TTarget, TSource> For (Expression<Func<TTarget, object>> targetPropertyPath) => this;
		public MvxFluentBindingDescription<TTarget, TSource> To (Expression<Func<TSource, object>> sourceProperty) => this;
	}
}

namespace MvvmCross.Binding.Bindings.Target
{
	public interface IMvxTargetBinding { }

	public abstract class MvxTargetBinding : IMvxTargetBinding
	{
		protected MvxTargetBinding (object target) {}
		protected object Target => null;
		public abstract Type TargetType { get; }
		public virtual MvxBindingMode DefaultMode => MvxBindingMode.OneWay;
		public virtual void SubscribeToEvents () {}
		protected virtual void FireValueChanged (object newValue) {}
		protected virtual void Dispose (bool isDisposing) {}
	}

	public abstract class MvxConvertingTargetBinding : MvxTargetBinding
	{
		protected MvxConvertingTargetBinding (object target) : base (target) {}
		protected abstract void SetValueImpl (object target, object value);
	}

	public class MvxPropertyInfoTargetBinding : MvxConvertingTargetBinding
	{
		public MvxPropertyInfoTargetBinding (object target, PropertyInfo targetPropertyInfo) : base (target) {}
		public override Type TargetType => null;
		protected override void SetValueImpl (object target, object value) {}
	}

	public class MvxPropertyInfoTargetBinding<T> : MvxPropertyInfoTargetBinding where T : class
	{
		public MvxPropertyInfoTargetBinding (object target, PropertyInfo targetPropertyInfo) : base (target, targetPropertyInfo) {}
		protected T View => null;
	}
}

namespace MvvmCross.Binding.Bindings.Target.Construction
{
	public interface IMvxPluginTargetBindingFactory { }

	public interface IMvxTargetBindingFactoryRegistry
	{
		void RegisterFactory (IMvxPluginTargetBindingFactory factory);
	}

	public class MvxSimplePropertyInfoTargetBindingFactory : IMvxPluginTargetBindingFactory
	{
		public MvxSimplePropertyInfoTargetBindingFactory (Type bindingType, Type targetType, string targetName) {}
	}

	public static class MvxTargetBindingFactoryRegistryExtensions
	{
		public static void RegisterCustomBindingFactory<TView> (this IMvxTargetBindingFactoryRegistry registry, string customName, Func<TView, MvvmCross.Binding.Bindings.Target.IMvxTargetBinding> creator) where TView : class {}
	}
}
