/*
 * Bootstrap action that makes MvvmCross load the field binding plugin on Android.
 */
using MvvmCross.Platform.Plugins;
using MvvmCross.Plugins.FieldBinding;

namespace PrivaRel.Droid.Bootstrap
{
    public class FieldBindingPluginBootstrap : MvxPluginBootstrapAction<MvvmCross.Plugins.FieldBinding.PluginLoader> { }
}
