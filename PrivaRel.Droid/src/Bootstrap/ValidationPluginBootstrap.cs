/*
 * Bootstrap action that has MvvmCross load the Validation plugin at startup; the generic argument
 * names its PluginLoader.
 */
using MvvmCross.Platform.Plugins;

namespace PrivaRel.Droid.Bootstrap
{
    public class ValidationPluginBootstrap : MvxPluginBootstrapAction<MVVMCross.Plugins.Validation.PluginLoader>
    {
        public ValidationPluginBootstrap()
        {
        }
    }
}
